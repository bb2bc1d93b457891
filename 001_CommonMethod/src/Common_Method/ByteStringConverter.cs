/*
 * Turns ASCII decimal text in a byte array into a 32-bit integer, e.g. bytes '1','2','3' give 123;
 * non-digits or out-of-range values make Convert throw.
 */
using System;
using System.Text;

namespace Common_Method
{
    public class ByteStringConverter
    {
        public static UInt32 ToUInt32(Byte[] src)
        {
            string str = Encoding.ASCII.GetString(src);

            return System.Convert.ToUInt32(str, 10);
        }

        public static Int32 ToInt32(Byte[] src)
        {
            string str = Encoding.ASCII.GetString(src);

            return System.Convert.ToInt32(str, 10);
        }
    }
}

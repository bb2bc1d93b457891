/*
 * Turns a byte array holding ASCII number text into a 32-bit integer by decoding and parsing it;
 * bad or out-of-range text throws.
 */
using System.Text;

namespace Printer_Utility
{
    internal class ByteStringConverter
    {
        public static uint ToUInt32(byte[] src)
        {
            string s = System.Text.Encoding.ASCII.GetString(src);
            return uint.Parse(s, System.Globalization.NumberStyles.Integer);
        }

        public static int ToInt32(byte[] src)
        {
            string s = System.Text.Encoding.ASCII.GetString(src);
            return int.Parse(s, System.Globalization.NumberStyles.Integer);
        }
    }
}

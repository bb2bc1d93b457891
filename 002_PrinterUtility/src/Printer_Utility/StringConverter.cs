/*
 * Static helpers that turn setting strings into hex text and back, and fill empty parts of IPv4,
 * IPv6 and MAC address strings. Every failed input check throws ArgumentException with no message.
 * Character-class tests come from CharCheck.
 */
using System;
using Common_Method;
using System.Linq;

namespace Printer_Utility
{
    public class StringConverter
    {
        public static string DigitToHex(uint value)
        {
            // Always eight uppercase hex digits, zero-padded: 255 gives "000000FF".
            return string.Format("{0:X8}", value);
        }

        /// <summary>
        /// Convert IP,PortNo,Channel
        /// </summary>
        /// <param name="s">Digit char string</param>
        public static string DigitToHex(string s)
        {
            string text = "";

            if(!CharCheck.IsDigit(s)) throw new ArgumentException();

            for (int nIndex = 0; nIndex < s.Length; nIndex++)
            {
                // Each character's code becomes two hex digits, so "192" gives "313932" and the
                // output is twice the input length.
                text += string.Format("{0:X2}", Convert.ToInt16(s[nIndex]));
            }
            return text;
        }

        /// <summary>
        /// Convert SSID,Key
        /// </summary>
        public static string Char0x20To0x7FToHex(string s)
        {
            string text = "";

            if (!CharCheck.Is0x20To0x7F(s)) throw new ArgumentException();

            for (int nIndex = 0; nIndex < s.Length; nIndex++)
            {
                // Same encoding as the string DigitToHex: "AB" gives "4142".
                text += string.Format("{0:X2}", Convert.ToInt16(s[nIndex]));
            }

            return text;
        }

         /// <summary>
         /// Inverse of Char0x20To0x7FToHex: "4142" gives "AB". An odd length, or any byte outside
         /// 0x20 to 0x7F, throws.
         /// </summary>
         public static string HexToChar0x20To0x7F(string s)
        {
            string text = "";
            string t;
            int n;

            if (!CharCheck.IsHex(s)) throw new ArgumentException();
            if (0 != (s.Length % 2)) throw new ArgumentException();
            for (int nIndex = 0; nIndex < s.Length; nIndex += 2)
            {
                t = s.Substring(nIndex, 2);
                n = Convert.ToInt32(t, 16);
                if ((32 > n) || (0x7F < n)) throw new ArgumentException();
                text += string.Format("{0}", (char)n);
            }
            return text;
        }

        /// <summary>
        /// Modify string: empty parts become 0
        /// X..X -> X.0.0.X
        /// </summary>
        public static string ModifyIPv4Address(string s)
        {
            string[] value;
            value = s.Split('.');
            
            if (4 != value.Count()) throw new ArgumentException();

            for (int i = 0; i < 4; i++)
            {
                if (0 == value[i].Length)
                    value[i] = "0";
            }

            return (value[0] + "." + value[1] + "." + value[2] + "." + value[3]);
        }

        public static string ModifyIPv6Address(string s)
        {
            string[] value;
            value = s.Split(':');
            
            // Exactly seven colons are required, so a shortened form such as "fe80::1" splits into
            // three parts and throws.
            if (8 != value.Count()) throw new ArgumentException();

            for (int i = 0; i < 8; i++)
            {
                if (0 == value[i].Length)
                    value[i] = "0";
            }

            return (value[0] + ":" + value[1] + ":" + value[2] + ":" + value[3] + ":" +
                    value[4] + ":" + value[5] + ":" + value[6] + ":" + value[7]);
        }

        public static string ModifyMACAddress(string s)
        {
            string[] value;
            value = s.Split(':');

            if (6 != value.Count()) throw new ArgumentException();

            for (int i = 0; i < 6; i++)
            {
                // Empty parts become "00" here, so "00::11:22:33:44" gives "00:00:11:22:33:44".
                if (0 == value[i].Length)
                    value[i] = "00";
            }

            return (value[0] + ":" + value[1] + ":" + value[2] + ":" + value[3] + ":" +
                    value[4] + ":" + value[5]);
        }

        public static string MACAddressToHex(string s)
        {
            string t;
            // Colons are removed before the checks, so "00:11:22:33:44:55" and "001122334455" both
            // give "001122334455".
            t = s.Replace(":", "");
            if (12 != t.Length) throw new ArgumentException();
            if (!CharCheck.IsHex(t)) throw new ArgumentException();
            return (t);
        }

        public static string HexToMACAddress(string s)
        {
            string t;
            t = s;
            if (12 != s.Length) throw new ArgumentException();
            if (!CharCheck.IsHex(s)) throw new ArgumentException();
            // Each insert shifts later positions by one, so 3*i-1 gives 2, 5, 8, 11 and 14. This
            // turns "001122334455" into "00:11:22:33:44:55".
            for (int i = 1; i < 6; i++)
            {
                t = t.Insert((3 * i) - 1, ":");
            }

            return (t);
        }
    }
}

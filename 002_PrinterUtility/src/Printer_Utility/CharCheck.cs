/*
 * Validation helpers report whether a character or string stays inside a character set: decimal
 * digits, hex digits, printable ASCII 0x20 to 0x7F with or without '$' and '|', or letters, digits
 * and spaces. Each set has a char overload and a string overload. The string overloads either
 * search for any character outside the set with a negated regex or loop through the char test.
 * Every string overload returns true for an empty string and throws on null.
 */
using System.Windows.Forms;

namespace Printer_Utility
{
    internal class CharCheck
    {
        public static bool IsDigit(char c)
        {
            return char.IsDigit(c);
        }

        /// <summary>
        /// Unlike the char overload, which accepts any Unicode digit, the regex rejects everything
        /// outside ASCII '0' to '9'.
        /// </summary>
        public static bool IsDigit(string s)
        {
            System.Text.RegularExpressions.Regex exTest = new System.Text.RegularExpressions.Regex("[^0-9]");
            if (exTest.IsMatch(s))
                return false;
            else
                return true;
        }

        public static bool IsHex(char c)
        {
            // char.IsNumber also accepts non-ASCII numeric characters, not only '0' to '9'.
            return char.IsNumber(c) || ('a' <= c && c <= 'f') || ('A' <= c && c <= 'F');
        }
        
        public static bool IsHex(string s)
        {
            foreach (char c in s)
                if (!IsHex(c))
                    return false;

            return true;
        }

        /// <summary>
        /// Reads the text as hex byte pairs: "4120" gives 0x41 and 0x20, both in range, so it
        /// returns true, while "1F" gives 31 and returns false. Odd length returns false, and a
        /// pair that is not hex makes int.Parse throw FormatException.
        /// </summary>
        public static bool IsHexString0x20To0x7F(string s)
        {
            if (0 == s.Length % 2)
            {
                string data = "";
                for (int index = 0; index < s.Length; index += 2)
                {
                    data = s.Substring(index, 2);
                    int v = int.Parse(data, System.Globalization.NumberStyles.HexNumber);
                    if (32 > v || v > 127)
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool Is0x20To0x7F(char c)
        {
            // Inclusive range from space (0x20) up to 127 (0x7F), so DEL passes.
            return (' ' <= c && c <= 127);
        }
        public static bool Is0x20To0x7F(string s)
        {
            System.Text.RegularExpressions.Regex exTest = new System.Text.RegularExpressions.Regex("[^\\x20-\\x7F]");//20-7F
            if (exTest.IsMatch(s))
                return false;
            else
                return true;
        }

        public static bool Is0x20To0x7FExcept0x240x7C(char c)
        {
            // Splits the range around '$' (0x24) and '|' (0x7C) so that only those two are left
            // out.
            return (' ' <= c && c <= '#') || ('%' <= c && c <= '{') || ('}' <= c && c <= 127);
        }
        public static bool Is0x20To0x7FExcept0x240x7C(string s)
        {
            System.Text.RegularExpressions.Regex exTest = new System.Text.RegularExpressions.Regex("[^\\x20-\\x23\\x25-\\x7B\\x7D-\\x7F]");//20-23 25-7B 7D-7F except 24 7C
            if (exTest.IsMatch(s))
                return false;
            else
                return true;
        }

        /// <summary>
        /// 大小写字母、数字和空格
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static bool IsLetterOrDigitOrSpec(char c)
        {
            // Accepts any Unicode letter or digit and any whitespace, so tabs and line breaks pass
            // as well as spaces.
            return char.IsLetterOrDigit(c) || char.IsWhiteSpace(c);
        }

        /// <summary>
        /// 大小写字母、数字和空格
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsLetterOrDigitOrSpec(string s)
        {
            foreach (char c in s)
                if (!IsLetterOrDigitOrSpec(c))
                    return false;

            return true;
        }

        public static bool IsLetterOrDigitOrSpecDashUnderscore(char c)
        {
            if (char.IsLetterOrDigit(c) || char.IsWhiteSpace(c)
                || '-' == c || '_' == c)
            {
                return true;
            }
            else
                return false;
        }

        public static bool IsLetterOrDigitOrSpecDashUnderscore(string s)
        {
            // Stricter than the char overload: it allows only ASCII letters, digits, underscore,
            // dash and space.
            System.Text.RegularExpressions.Regex exTest = new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9_\\-\\x20]");
            if (exTest.IsMatch(s))
                return false;
            else
                return true;
        }
    }
}

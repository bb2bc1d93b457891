/*
 * Checks characters and strings against fixed character sets. Most sets have a char overload and a
 * string overload; the string form either runs a regex that matches any disallowed character or
 * loops over the char test, and the two forms do not always agree. An empty string passes every
 * string check.
 */
using System.Text.RegularExpressions;

namespace Common_Method
{
    public class CharCheck
    {
        //
        //http://msdn.microsoft.com/zh-tw/library/fk049fy2.aspx
        //
        public static bool IsDigit(char c)
        {
            return char.IsDigit(c);
        }

        /// <summary>
        /// Unlike the char overload, which accepts any Unicode decimal digit, this accepts ASCII
        /// 0-9 alone.
        /// </summary>
        public static bool IsDigit(string s)
        {
            Regex reg = new Regex(@"[^0-9]");
            //result is true. 代表 s 中有 [0-9] 以外的字元
            //result is false. s 中的字元全屬於 [0-9]
            if (reg.IsMatch(s))
            {
                return false;
            }
            return true;
        }

        public static bool IsHex(char c)
        {
            // char.IsNumber also passes non-ASCII numerics such as '²', and the string overload
            // inherits that.
            if (char.IsNumber(c) ||
                ('a' <= c && c <= 'f') ||
                ('A' <= c && c <= 'F'))
            {
                return true;
            }
            return false;
        }

        public static bool IsHex(string s)
        {
            foreach (char c in s)
            {
                if (false == IsHex(c))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reads s as hex byte pairs, each of which must decode to 0x20-0x7F; "4142" passes, "410A"
        /// fails on 0x0A. Odd length returns false, and a pair that is not hex makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public static bool IsHexString0x20To0x7F(string s)
        {
            if (0 == s.Length % 2)
            {
                for (int i = 0; i < s.Length; i += 2)
                {
                    string Hex = s.Substring(i, 2);
                    int ascii = System.Convert.ToInt32(Hex, 16);
                    if (0x20 > ascii || 0x7f < ascii)
                    {
                        return false;
                    }
                }           
                return true;
            }
            else
            {
                /* String Error */
                return false;
            }
        }

        /// <summary>
        /// Includes 0x7F, unlike IsPrintable, which stops at 0x7E.
        /// </summary>
        public static bool Is0x20To0x7F(char c)
        {
            if (' ' <= c && c <= (char)127)
            {
                return true;
            }
            return false;
        }

        public static bool Is0x20To0x7F(string s)
        {
            Regex reg = new Regex(@"[^\x20-\x7F]");
            if (reg.IsMatch(s))
            {
                return false;
            }
            return true;
        }

        public static bool Is0x20To0x7FExcept0x240x7C(char c)
        {
            // The three ranges leave out only '$' and '|'.
            if ((' ' <= c && c <= '#') ||
                ('%' <= c && c <= '{') ||
                ('}' <= c && c <= (char)127))
            {
                return true;
            }
            return false;
        }

        public static bool Is0x20To0x7FExcept0x240x7C(string s)
        {
            Regex reg = new Regex(@"[^\x20-\x23\x25-\x7B\x7D-\x7F]");
            if (reg.IsMatch(s))
            {
                return false;
            }
            return true;
        }
        
        public static bool Is0x20To0x7FExcept0x22(char c)
        {
            // The two ranges leave out only the double quote.
            if ((' ' <= c && c <= '!') ||
                ('#' <= c && c <= (char)127))
            {
                return true;
            }
            return false;
        }

        public static bool Is0x20To0x7FExcept0x22(string s)
        {
            Regex reg = new Regex(@"[^\x20-\x21\x23-\x7F]");
            if (reg.IsMatch(s))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reaches 0xFF, so Latin-1 letters pass but characters above 0xFF do not.
        /// </summary>
        public static bool Is0x20To0xFFExcept0x22(char c)
        {
            if ((' ' <= c && c <= '!') ||
                ('#' <= c && c <= (char)255))
            {
                return true;
            }
            return false;
        }

        public static bool Is0x20To0xFFExcept0x22(string s)
        {
            Regex reg = new Regex(@"[^\x20-\x21\x23-\xFF]");
            if (reg.IsMatch(s))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Accepts any Unicode letter or digit; the string overload takes ASCII ones only.
        /// </summary>
        public static bool IsLetterOrDigit(char c)
        {
            return char.IsLetterOrDigit(c);
        }

        public static bool IsLetterOrDigit(string s)
        {
            Regex reg = new Regex(@"[^0-9A-Za-z]");
            if (reg.IsMatch(s))
            {
                return false;
            }
            return true;
        }

        public static bool IsLetterOrDigitOrSpace(char c)
        {
            return char.IsLetterOrDigit(c) || char.IsWhiteSpace(c);
        }

        /// <summary>
        /// Built on the char test, so unlike most string checks here it accepts non-ASCII letters
        /// and any whitespace, tabs and newlines included.
        /// </summary>
        public static bool IsLetterOrDigitOrSpace(string s)
        {
            foreach (char c in s)
            {
                if (false == IsLetterOrDigitOrSpace(c))
                    return false;
            }
            return true;
        }

        public static bool IsLetterOrDigitOrSpaceDashUnderscore(char c)
        {
            if (char.IsLetterOrDigit(c) ||
                char.IsWhiteSpace(c) ||
                ('-' == c) ||
                ('_' == c))
            {
                return true;
            }
            return false;
        }

        public static bool IsLetterOrDigitOrSpaceDashUnderscore(string s)
        {
            // The ASCII space is the only whitespace allowed here, while the char overload takes
            // any whitespace and Unicode letter or digit.
            Regex reg = new Regex(@"[^a-zA-Z0-9_\-\x20]");
            if (reg.IsMatch(s))
            {
                return false;
            }
            return true;
        }

        public static bool IsLetterOrDigitOrDashUnderscore(char c)
        {
            if (char.IsLetterOrDigit(c) ||
                ('-' == c) ||
                ('_' == c))
            {
                return true;
            }
            return false;
        }

        public static bool IsLetterOrDigitOrDashUnderscore(string s)
        {
            // ASCII only, narrower than the Unicode char overload.
            Regex reg = new Regex(@"[^a-zA-Z0-9_\-]");
            if (reg.IsMatch(s))
            {
                return false;
            }
            return true;
        }

        public static bool IsLetterOrDigitOrDashPeriod(char c)
        {
            if (char.IsLetterOrDigit(c) ||
                ('-' == c) ||
                ('.' == c))
            {
                return true;
            }
            return false;
        }
        public static bool IsLetterOrDigitOrDashPeriod(string s)
        {
            Regex reg = new Regex(@"[^a-zA-Z0-9\-\.]");
            if (reg.IsMatch(s))
            {
                return false;
            }
            return true;
        }

        public static bool IsPrintable(string s)
        {
            // Rejects 0x7F and every control character.
            Regex reg = new Regex(@"[^\x20-\x7E]");
            if (reg.IsMatch(s))
            {
                return false;
            }
            return true;
        }
    }
}

using System;

namespace Printer_Utility
{
    /// <summary>
    /// Builds the printer's parameter commands, framed like Constant.strInfo: ESC ESC, the word,
    /// its arguments separated by spaces, CR LF. With special set, Constant.strSpecial goes first.
    /// </summary>
    public static class ArgCommand
    {
        private static string Frame(bool special, string command)
        {
            return (special ? Constant.strSpecial : "") + "\x1B\x1B" + command + "\r\n";
        }

        /// <summary>Reads count parameters; items is "id;id;…".</summary>
        public static string Setnvrr(bool special, int count, string items)
        {
            return Frame(special, string.Format("setnvrr {0} {1}", count, items));
        }

        public static string Setnvrr(int item)
        {
            return Setnvrr(false, 1, string.Format("{0};", item));
        }

        /// <summary>Writes count parameters; items is "id,length,value;…".</summary>
        public static string Setnvrs(bool special, int count, string items)
        {
            return Frame(special, string.Format("setnvrs {0} {1}", count, items));
        }

        /// <summary>Gives the LAN password, and a new one where it is to be set.</summary>
        public static string SB327(string password, string newPassword)
        {
            return Frame(false, string.Format("sb327 {0},{1},{2},{3};", password.Length, password, newPassword.Length, newPassword));
        }

        public static string Info()
        {
            return Constant.strInfo;
        }
    }
}

/*
 * Builds progress-bar status strings by appending fixed suffixes, a " - " separator or error text
 * to the caller's context, adding no space between context and suffix.
 */
using System;

namespace Printer_Utility
{
    class CombineString
    {
        public static string StartMessageForProgressBar(string context)
        {
            return context + "Start";
        }
        public static string SucceedMessageForProgressBar(string context)
        {
            return context + "Succeed";
        }

        public static string ErrorDataForProgressBar(string title, string context)
        {
            // Uses the resource message for wrong data format when no error text is given.
            return ErrorDataForProgressBar(title, context, Printer_Utility.Properties.Resources.MSG_DATA_FORMAT_WRONG_OR_DATA_ERROR);
        }
        public static string ErrorDataForProgressBar(string title, string context, string errormsg)
        {
            return title + context + " - " + errormsg;
        }

        public static string ExceptionForProgressBar(string context, Exception ex)
        {
            // With context "Print", this gives "PrintFail, " followed by the result of
            // ShowException.GetExceptionMessage.
            return context + "Fail, " + ShowException.GetExceptionMessage(ex);
        }
        public static string ExceptionForProgressBar(string context, string errormsg)
        {
            return context + "Fail, " + errormsg;
        }
    }
}

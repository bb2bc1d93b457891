/*
 * Turns exceptions into text for the user. The connection, illegal-argument, write-timeout and
 * read-timeout printer exceptions yield their own Message, and the general printer exception
 * yields a fixed sentence. Show puts the result in an error message box titled with the
 * application title, while GetExceptionMessage returns it.
 */
using System;
using System.Windows.Forms;

using BarcodePrinter_API;

namespace Printer_Utility
{
    class ShowException
    {
        /// <summary>
        /// Provides caller method to get the rule for show exceptions.
        /// </summary>
        static BarcodePrinterConnectionException exPrinterConnectionException = new BarcodePrinterConnectionException();
        /// <summary>
        /// These instances exist only so that GetType can supply Type objects. Equals compares
        /// exact runtime types, so a subclass of one of these exceptions falls through to the last
        /// branch.
        /// </summary>
        static BarcodePrinterIllegalArgumentException exIllegalArgumentException = new BarcodePrinterIllegalArgumentException();
        static BarcodePrinterGeneralException exGeneralException = new BarcodePrinterGeneralException();
        static BarcodePrinterWriteTimeoutException exWriteTimeoutException = new BarcodePrinterWriteTimeoutException();
        static BarcodePrinterReadTimeoutException exReadTimeoutException = new BarcodePrinterReadTimeoutException();

        public static void Show(string className, string currentMethod, Exception ex)
        {
            string message;
            Type type = ex.GetType();

            if (Equals(exPrinterConnectionException.GetType(), type)
                || Equals(exIllegalArgumentException.GetType(), type)
                || Equals(exWriteTimeoutException.GetType(), type)
                || Equals(exReadTimeoutException.GetType(), type))
            {
                message = ex.Message;
            }
            else if (Equals(exGeneralException.GetType(), type))
            {
                message = "The message is general exceptions.";
            }
            else
            {
                // Show replaces the message of any other exception with a fixed text, whereas
                // GetExceptionMessage at the same point returns ex.Message.
                message = "System error.";
            }

            MessageBox.Show(message, FormMain.appTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static string GetExceptionMessage(Exception ex)
        {
            string message;
            Type type = ex.GetType();

            if (Equals(exPrinterConnectionException.GetType(), type)
                || Equals(exIllegalArgumentException.GetType(), type)
                || Equals(exWriteTimeoutException.GetType(), type)
                || Equals(exReadTimeoutException.GetType(), type))
            {
                message = ex.Message;
            }
            else if (Equals(exGeneralException.GetType(), type))
            {
                message = "The message is general exceptions.";
            }
            else
            {
                message = ex.Message;
            }

            return message;
        }
    }
}

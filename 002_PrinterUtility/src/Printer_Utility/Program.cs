using System;
using System.Windows.Forms;

namespace Printer_Utility
{
    static class Program
    {
        /// <summary>
        /// The program's start. The arguments go to FormMain unchanged (-f firmware file).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain(args));
        }
    }
}

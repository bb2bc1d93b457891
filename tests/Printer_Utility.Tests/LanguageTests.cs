using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Common_Method;
using Xunit;
using static Printer_Utility.Tests.ProgramTests;

namespace Printer_Utility.Tests
{
    public class LanguageTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        readonly PrinterStandIn.PrinterStandIn printer = new PrinterStandIn.PrinterStandIn("B-FV4", "BEZ", 203, "",
            new Dictionary<int, string> { { 0, "19200" }, { 1, "7" }, { 2, "2" }, { 3, "2" }, { 4, "3" } });
        readonly FormMain form;

        // The program's start with its settings in a folder of its own.
        public LanguageTests()
        {
            Directory.CreateDirectory(dir);
            form = LoadedForm(dir);
        }

        public void Dispose()
        {
            printer.Stop();
            form.Close();
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Reads Text through dynamic because the fields are of different control types.
        /// </summary>
        string Text(object o, string name) => ((dynamic)Get<object>(o, name)).Text;

        [Fact]
        public void Chinese_AndBack_ChangesMenuAndMessages_AndComTabStillReadsItsCombos()
        {
            Call(form, "zh_CN_ToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("文件(&F)", Text(form, "fileToolStripMenuItem"));
            Assert.Equal("错误", GetResourceString.GetString("MSG_ERROR"));
            Assert.Equal("zh-CN", form.setting.AppInfo.Menu_Language);

            // Read the COM tab from the printer; the progress window is closed once its work is done.
            printer.Start(0);
            form.setting.AppInfo.Main_LAN_Address = "127.0.0.1";
            form.setting.AppInfo.Main_LAN_PortNumber = printer.Port;
            ((ToolStripComboBox)Get<object>(form, "toolStripComboBox_Port")).Text = "LAN";
            // Closes at most one progress window per tick, and only one whose work has a Result;
            // the break leaves the loop before the closed form drops out of Application.OpenForms.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is ProgressForm pf && null != pf.Result)
                    {
                        pf.Close();
                        break;
                    }
            };
            closer.Start();
            PageParameter page = (PageParameter)Get<object>(form, "pageParameter");
            Call(page, "button_COM_Get_Click", null, EventArgs.Empty);
            closer.Stop();
            Assert.Equal("19200|7|偶校验|2|RTS", string.Join("|", Text(page, "comboBox_Baud_Rate"), Text(page, "comboBox_Data_Length"),
                Text(page, "comboBox_Parity"), Text(page, "comboBox_Stop_Bit"), Text(page, "comboBox_Flow_Control")));
            object[] args = { false, 0 };
            // With the combos showing Chinese texts, GetData_Page_COM still produces the printer's
            // values 19200, 7, 2, 2 and 3 for ids 0 to 4.
            Assert.Contains("0,5,19200;1,1,7;2,1,2;3,1,2;4,1,3;", (string)page.GetType().GetMethod("GetData_Page_COM", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, args));

            Call(form, "en_US_ToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("&File", Text(form, "fileToolStripMenuItem"));
            Assert.Equal("Error", GetResourceString.GetString("MSG_ERROR"));
            // The port label still reads LAN after switching back.
            Assert.Equal("LAN", Text(form, "toolStripLabel_PortName"));
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Common_Method;
using Xunit;
using static Printer_Utility.Tests.ProgramTests;

namespace Printer_Utility.Tests
{
    public class ToolPageTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance keeps the tests from sharing settings files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        readonly PrinterStandIn.PrinterStandIn printer = Printer();
        readonly FormMain form;
        readonly PageTool page;

        // The program's start with its settings in a folder of its own, and the Tool page loaded
        // as its Load does.
        public ToolPageTests()
        {
            Directory.CreateDirectory(dir);
            form = LoadedForm(dir);
            page = (PageTool)Get<object>(form, "pageTool");
            // The page's controls hold their loaded values only after this, so it must run before
            // any test reads or sets them.
            page.LoadSetting();
        }

        public void Dispose()
        {
            printer.Stop();
            form.Close();
            form.Dispose();
            // Recursive, so the settings files the form wrote go too.
            Directory.Delete(dir, true);
        }

        static PrinterStandIn.PrinterStandIn Printer() => new PrinterStandIn.PrinterStandIn("B-FV4", "BEZ", 203, "", new Dictionary<int, string>());

        /// <summary>
        /// A null combo leaves the options alone, for commands that take none.
        /// </summary>
        void Choose(string radio, string combo = null, int index = 0)
        {
            ((RadioButton)Get<object>(page, radio)).Checked = true;
            if (null != combo)
                ((ComboBox)Get<object>(page, combo)).SelectedIndex = index;
        }

        [Fact]
        public void EachChoice_GivesTheFrameThePrinterReads()
        {
            // Each case lists the lines logged between "Arg" and "exit". The ribbon length of 12.5
            // set below shows up as "rsc 125", ten times the box value.
            var cases = new (string radio, string combo, int index, string lines)[]
            {
                ("radioButton_Reboot", null, 0, "reboot 1"),
                ("radioButton_ResetCommand", null, 0, "resetcommand 0|reboot 3"),
                ("radioButton_SelfTest", null, 0, "selftest 0"),
                ("radioButton_ChangeEmulation", "comboBox_SelectEmulation", 3, "setnvrs 2 34,2,90;33,1,0;|reboot 1"),
                ("radioButton_ChangeEmulation", "comboBox_SelectEmulation", 6, "setnvrs 1 33,1,2;|reboot 1"),
                ("radioButton_MediaCalibration", "comboBox_MediaCalibration", 0, "mc|reboot 3"),
                ("radioButton_MediaCalibration", "comboBox_MediaCalibration", 2, "sc 2|reboot 3"),
                ("radioButton_RibbonCalibration", "comboBox_RibbonCalibration", 1, "rsc 125|reboot 3"),
            };
            ((NumericUpDown)Get<object>(page, "numericUpDown_Ribbon_Length")).Value = 12.5m;
            foreach (var c in cases)
            {
                Choose(c.radio, c.combo, c.index);
                PrinterStandIn.PrinterStandIn p = Printer();
                string frame = Constant.strSpecial + (string)Call(page, "GetData_Page_SingleCommand", false) + Constant.strExit;
                // Replies go to Stream.Null, since only the log is checked.
                p.ServeStream(new MemoryStream(Encoding.ASCII.GetBytes(frame)), Stream.Null);
                Assert.Equal("Arg|" + c.lines + "|exit", string.Join("|", p.Log));
            }
        }

        [Fact]
        public void Send_ChangeEmulationReachesPrinter_AndSyncReadsItBack()
        {
            printer.Start(0);
            form.setting.AppInfo.Main_LAN_Address = "127.0.0.1";
            form.setting.AppInfo.Main_LAN_PortNumber = printer.Port;
            ((ToolStripComboBox)Get<object>(form, "toolStripComboBox_Port")).Text = "LAN";
            Choose("radioButton_ChangeEmulation", "comboBox_SelectEmulation", 3);

            // Closes the progress window once its work is done, as the user's Close does.
            Timer closer = new Timer { Interval = 100 };
            // The click waits on a progress window; this timer closes it once a Result is set, so
            // the call can return.
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f is ProgressForm pf && null != pf.Result)
                        pf.Close();
            };
            closer.Start();
            Call(page, "button_SingleCommand_Send_Click", null, EventArgs.Empty);
            closer.Stop();

            // A setnvrr read goes out before the framed commands.
            Assert.Equal("setnvrr 1 3032;|Arg|setnvrs 2 34,2,90;33,1,0;|reboot 1|exit", string.Join("|", printer.Log));
            Call(form, "toolStripButton_SyncPrinter_Click", null, EventArgs.Empty);
            // Index 3 of the emulation list reads back as "Z Mode".
            Assert.Equal("Z Mode", form.Emulation);
        }

        [Fact]
        public void RibbonLength_LeftEmpty_TakesTheWholePartOfItsValue()
        {
            NumericUpDown box = (NumericUpDown)Get<object>(page, "numericUpDown_Ribbon_Length");
            box.Value = 12.5m;
            // Clearing the inner TextBox empties Text but leaves Value at 12.5.
            foreach (Control c in box.Controls)
                if (c is TextBox) c.Text = "";  // the user empties the box
            Assert.Equal("", box.Text);
            Call(page, "numericUpDown_Leave", box, EventArgs.Empty);
            Assert.Equal(12m, box.Value);
            // The Leave handler drops the fraction and shows one decimal place.
            Assert.Equal("12.0", box.Text);
        }
    }
}

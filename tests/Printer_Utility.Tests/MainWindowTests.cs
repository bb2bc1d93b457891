using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BarcodePrinter_API;
using BarcodePrinter_API.Comm;
using Common_Method;
using Xunit;
using static Printer_Utility.Tests.ProgramTests;
using StandIn = PrinterStandIn.PrinterStandIn;

// The tests answer the dialogs they open through Application.OpenForms, which would also catch
// another test's dialogs if tests ran side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Printer_Utility.Tests
{
    // The main window's printer jobs, run through FormMain against the printer stand-in.
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Matches private and public instance fields alike; Answering uses it to recognise a
        /// message box by its msgbox_text field.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        readonly List<StandIn> printers = new List<StandIn>();
        readonly List<ReceiveFormat> items = new List<ReceiveFormat>();
        readonly FormMain form;

        public MainWindowTests()
        {
            Directory.CreateDirectory(dir);
            form = LoadedForm(dir);
            // Timeouts of 1 keep short the cases below that wait for an answer that never comes.
            form.setting.AppInfo.Menu_ReadTimeout = 1;
            form.setting.AppInfo.Menu_WriteTimeout = 1;
        }

        public void Dispose()
        {
            form.Dispose();
            printers.ForEach(p => p.Stop());
            Directory.Delete(dir, true);
        }

        // A stand-in on a free loopback port; the window's LAN port points at the last one made.
        StandIn Printer(string password = "", params (int id, string value)[] table)
        {
            // ToDictionary throws if table gives the same id twice.
            var printer = new StandIn("B-FV4", "BEZ", 300, password, table.ToDictionary(t => t.id, t => t.value));
            printer.Start(0);
            printers.Add(printer);
            form.setting.AppInfo.Main_LAN_Address = "127.0.0.1";
            form.setting.AppInfo.Main_LAN_PortNumber = printer.Port;
            form.SetComboBoxPortName("LAN");
            return printer;
        }

        // Runs job while a timer closes the dialogs it opens: a progress window once its work is
        // done, a message box at once, any other dialog as answer says. Returns the progress
        // logs and message texts, in turn.
        List<string> Answering(Action job, Func<Form, DialogResult> answer = null)
        {
            List<string> shown = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Every visible form other than the main window is a dialog of the job;
                    // ToArray copies the list because closing a form removes it from
                    // Application.OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToArray())
                        if (f is ProgressForm p)
                        {
                            if (null == p.Result)
                                continue;
                            shown.Add(Get<TextBox>(p, "textBox").Text);
                            p.Close();
                        }
                        else if (null != f.GetType().GetField("msgbox_text", Any))
                        {
                            shown.Add(Get<string>(f, "msgbox_text"));
                            f.Close();
                        }
                        else
                            f.DialogResult = answer(f);
                };
                timer.Start();
                job();
            }
            return shown;
        }

        /// <summary>
        /// checkDPI is passed on to GetParameter; the callback keeps each item and returns an empty
        /// string.
        /// </summary>
        void Read(string ids, int count, bool checkDPI = false) =>
            form.GetParameter(ArgCommand.Setnvrr(false, count, ids), count, (page, item) => { items.Add(item); return ""; }, checkDPI);

        /// <summary>
        /// Each item becomes Command=data, with every byte taken as one char, e.g. "100=7".
        /// </summary>
        string[] Items() => items.Select(i => i.Command + "=" + string.Concat(i.Data.Select(b => (char)b))).ToArray();

        [Fact]
        public void SyncPrinter_TakesModelEmulationAndDpi()
        {
            StandIn printer = Printer("", (33, "2"));
            Call(form, "toolStripButton_SyncPrinter_Click", null, null);

            Assert.Equal(new[] { "B-FV4", "AUTO2", "300 DPI" }, new[] { form.ModelName, form.Emulation, form.DPI });
            Assert.Equal(new[] { "setnvrr 1 3032;", "info", "setnvrr 1 33;" }, printer.Log);
        }

        [Fact]
        public void GetStatus_ShowsTheNamesOfTheReportedBits()
        {
            StandIn printer = Printer();
            printer.Error = 20;
            Call(form, "toolStripButton_GetStatus_Click", null, null);

            Assert.Equal(GetResourceString.GetString("STATUS_PAPER_JAM") + ", " + GetResourceString.GetString("STATUS_NO_PAPER"),
                Get<ToolStripLabel>(form, "toolStripLabel_Status").Text);
            // The first log entry is skipped; the status is read with laststate between Arg and
            // exit.
            Assert.Equal(new[] { "Arg", "laststate 3", "exit" }, printer.Log.Skip(1));
        }

        [Fact]
        public void LanPassword_AskedAgainWhenWrong_NotAgainOnceRight_CancelEnds()
        {
            StandIn printer = Printer("pw", (3032, "2"));
            Queue<string> passwords = new Queue<string>(new[] { "wrong", "pw" });
            // Types the next password; a later tick presses OK if the text is still there (the
            // dialog clears it when shown).
            Func<Form, DialogResult> type = f =>
            {
                TextBox box = Get<TextBox>(f, "textBox_Password");
                // Returning None leaves the dialog open. A later tick, once the typed text has
                // stuck, presses OK and moves the queue on to the next password.
                if (box.Text != passwords.Peek())
                {
                    box.Text = passwords.Peek();
                    return DialogResult.None;
                }
                passwords.Dequeue();
                return DialogResult.OK;
            };
            int index = 0;
            // In the first call the password is asked for, the wrong one is refused and pw is
            // accepted. The log shows the second call sends no frame before closing, so the
            // accepted password is kept.
            Answering(() => form.CloseInterface(form.CreateInterface(true, false, false, ref index, 1, 1, false), false, true), type);
            Answering(() => form.CloseInterface(form.CreateInterface(true, false, false, ref index, 1, 1, false), false, true), type);

            Assert.Equal(new[] { "setnvrr 1 3032;", "sb327 5,wrong,0,;", "sb327 2,pw,0,;" }, printer.Log);
            Assert.Empty(passwords);

            Printer("pw", (3032, "1"));
            Assert.Throws<Exception>(() => Answering(() => form.CreateInterface(true, false, false, ref index, 1, 1, false), f => DialogResult.Cancel));
            Assert.Null(form.CurrentConnection);
        }

        [Fact]
        public void MultiLan_SendReachesEachCheckedPrinter_ReadIsRefused()
        {
            StandIn first = Printer(), skipped = Printer(), second = Printer();
            // Only checked entries are sent to, so skipped must receive no frame at all.
            form.setting.AppInfo.Main_MultiLAN_AddressList = new[] { first, skipped, second }
                .Select(p => new TCPDialog.TCPListItem { Address = "127.0.0.1", Port = p.Port, Checked = p != skipped }).ToArray();
            form.SetComboBoxPortName("Multi-LAN");

            Answering(() => form.SendData(Constant.strSpecial + ArgCommand.Setnvrs(false, 1, "33,1,2;") + Constant.strReboot1 + Constant.strExit, true, null));
            string[] sent = { "setnvrr 1 3032;", "Arg", "setnvrs 1 33,1,2;", "reboot 1", "exit" };
            Assert.Equal(sent, first.Log);
            Assert.Equal(sent, second.Log);
            Assert.Empty(skipped.Log);

            // Reading over Multi-LAN is refused with a message before anything is sent, so first's
            // log stays as it was.
            Assert.Equal(new[] { GetResourceString.GetString("MSG_NO_SUPPORT_MULTI_LAN_TO_READ") }, Answering(() => Read("33;", 1)));
            Assert.Equal(sent, first.Log);
        }

        [Fact]
        public void Com_ReadsThroughSerialConnectionOnAPty()
        {
            string printerEnd = Path.Combine(dir, "printer"), programEnd = Path.Combine(dir, "program");
            using (Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + printerEnd + " pty,raw,echo=0,link=" + programEnd))
            {
                while (!File.Exists(printerEnd) || !File.Exists(programEnd))
                    Thread.Sleep(50);
                StandIn printer = Printer("", (100, "7"));
                FileStream input = new FileStream(printerEnd, FileMode.Open, FileAccess.Read, FileShare.ReadWrite),
                    output = new FileStream(printerEnd, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
                // A background thread, so a serve loop still blocked on the stream does not keep
                // the test process alive.
                new Thread(() => printer.ServeStream(input, output)) { IsBackground = true }.Start();
                form.setting.AppInfo.Main_COMName = programEnd;
                form.SetComboBoxPortName("COM");

                // Two reads in a row over the same pair each get id 100's value 7.
                Answering(() => { Read("100;", 1); Read("100;", 1); });
                socat.Kill();
            }
            Assert.Equal(new[] { "100=7", "100=7" }, Items());
        }

        [Fact]
        public void LptAndFile_SendWritesItsBytesToThePath()
        {
            string lpt = Path.Combine(dir, "lp0"), file = Path.Combine(dir, "out.txt");
            // The LPT path is made as an empty file first and the FILE output path is not; both
            // must end up holding exactly the text sent.
            File.WriteAllText(lpt, "");
            form.setting.AppInfo.Main_LPTName = lpt;
            form.SetComboBoxPortName("LPT");
            Answering(() => form.SendData("lpt", false, null));
            form.setting.AppInfo.Main_OutputFileName = file;
            form.SetComboBoxPortName("FILE");
            Answering(() => form.SendData("file", false, null));

            Assert.Equal(new[] { "lpt", "file" }, new[] { File.ReadAllText(lpt), File.ReadAllText(file) });
        }

        [Fact]
        public void Errors_CountAboveItemsAndSilentPrinterTimeOut_RefusedConnectionIsShown()
        {
            Printer("", (33, "2"));
            int index = 0;
            IPrinterConnection connection = form.CreateInterface(true, false, false, ref index, 1, 1, false);
            // The printer's answer to the id 33 query is parsed as the item count used below.
            int count = Convert.ToInt32(form.GetResponse(connection, ArgCommand.Setnvrr(33), true));
            // Asking for one more item than the printer reported leaves the last read with nothing
            // to get, so it times out.
            Assert.Throws<BarcodePrinterReadTimeoutException>(() => form.GetCommandResponse(connection, count + 1));
            form.CloseInterface(connection, false, true);

            // A listener that accepts but never answers: the connection opens, no reply comes, and
            // CreateInterface throws a plain Exception carrying MSG_NOT_SUPPORT_SB327.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            form.setting.AppInfo.Main_LAN_PortNumber = ((IPEndPoint)silent.LocalEndpoint).Port;
            Exception ex = Assert.Throws<Exception>(() => form.CreateInterface(true, false, false, ref index, 1, 1, false));
            Assert.Equal(GetResourceString.GetString("MSG_NOT_SUPPORT_SB327"), ex.Message);
            silent.Stop();

            // With the listener stopped the port refuses connections; the sync button then shows
            // one message containing "refused" and leaves no connection.
            List<string> shown = Answering(() => Call(form, "toolStripButton_SyncPrinter_Click", null, null));
            Assert.Contains("refused", shown.Single());
            Assert.Null(form.CurrentConnection);
        }

        [Fact]
        public void SaveLog_WhereNoFileCanBeMade_SaysItFailed()
        {
            // A bare ProgressForm with no job behind it supplies the Save Log button.
            using (ProgressForm progress = new ProgressForm())
            {
                // Types the path into the save dialog's file name box and presses Save.
                List<string> shown = Answering(() => Call(progress, "button_SaveLog_Click", null, EventArgs.Empty), f =>
                {
                    // Here the save dialog is a form with a drop-down combo for the file name and
                    // a Save button; the path lies under /proc/sys/kernel, where no file can be
                    // created.
                    f.Controls.OfType<ComboBox>().Single(c => ComboBoxStyle.DropDown == c.DropDownStyle).Text = "/proc/sys/kernel/SaveLog.txt";
                    f.Controls.OfType<Button>().Single(b => "Save" == b.Text).PerformClick();
                    return DialogResult.OK;
                });
                // The failure message starts with MSG_FAIL, a comma and a space, followed by
                // further text.
                Assert.StartsWith(GetResourceString.GetString("MSG_FAIL") + ", ", shown.Single());
            }
        }
    }
}

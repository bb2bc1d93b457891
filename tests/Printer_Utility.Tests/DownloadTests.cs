using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Atmel_Module;
using Common_Method;
using Xunit;

namespace Printer_Utility.Tests
{
    public class DownloadTests : IDisposable
    {
        // Writes the firmware files (AtmelBinTests.WriteBin) and removes them afterwards.
        readonly AtmelBinTests bins = new AtmelBinTests();
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public DownloadTests() { Directory.CreateDirectory(dir); }

        public void Dispose()
        {
            bins.Dispose();
            Directory.Delete(dir, true);
        }

        static PageDownload NewPage(Setting setting)
        {
            // The setting is swapped in before the page is built, so the page sees the test's
            // Setting.
            FormMain form = new FormMain(new string[0]);
            form.setting = setting;
            return new PageDownload(form);
        }

        static T Get<T>(PageDownload page, string name) =>
            (T)typeof(PageDownload).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);

        /// <summary>
        /// One string per row: the check state, then the sub-item texts joined by '|', e.g. "True
        /// fw.bin|Firmware|...". Comparing these arrays covers both row order and check state.
        /// </summary>
        static string[] Rows(PageDownload page) => Get<ListView>(page, "listView_Firmware").Items.Cast<ListViewItem>()
            .Select(item => item.Checked + " " + string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();

        // Runs action while a timer closes each modal dialog it opens (a progress dialog once its
        // work is done); returns their texts, for a progress dialog its log.
        static List<string> CloseDialogs(Action action)
        {
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // The tick runs on the UI thread while action is blocked inside a dialog's
                // ShowDialog, whose message loop keeps the timer firing.
                timer.Tick += (s, e) =>
                {
                    // ToArray takes a copy because closing a form removes it from
                    // Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        ProgressForm progress = form as ProgressForm;
                        // A progress dialog with no Result yet is skipped, and a later tick comes
                        // back to it.
                        if (null != progress && null == progress.Result)
                            continue;
                        // For a progress dialog the text of its log box is kept, found by name
                        // among nested controls; for any other dialog the window text is kept.
                        texts.Add(null != progress ? progress.Controls.Find("textBox", true)[0].Text : form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        [Fact]
        public void Send_WritesDownloadFrameAndShowsBurnResult_OrRunabinFrameWithTheOption()
        {
            PrinterStandIn.PrinterStandIn printer = new PrinterStandIn.PrinterStandIn("B-FV4", "BEZ", 203, "", new Dictionary<int, string>());
            printer.Start(0);
            try
            {
                Setting setting = new Setting(dir);
                setting.AppInfo.Main_CurrentPortName = "LAN";
                setting.AppInfo.Main_LAN_Address = "127.0.0.1";
                setting.AppInfo.Main_LAN_PortNumber = printer.Port;
                PageDownload page = NewPage(setting);
                string fw = bins.WriteBin("fw.bin", AnalyseAtmelBin.TYPE_FIRMWARE, AtmelBinTests.Data(9000, 1));
                string boot = bins.WriteBin("boot.bin", AnalyseAtmelBin.TYPE_BOOT, AtmelBinTests.Data(700, 2));
                page.AddFirmwareFile(fw);
                page.AddFirmwareFile(boot);
                MethodInfo send = typeof(PageDownload).GetMethod("button_Firmware_Send_Click", BindingFlags.NonPublic | BindingFlags.Instance);

                // The first send, without the memory option, shows a single dialog whose text
                // holds the completion message.
                List<string> shown = CloseDialogs(() => send.Invoke(page, new object[] { null, EventArgs.Empty }));
                Assert.Contains(GetResourceString.GetString("MSG_FIRMWARE_UPDATE_COMPLETE"), shown.Single());
                Get<CheckBox>(page, "checkBox_DownloadToMemory").Checked = true;
                CloseDialogs(() => send.Invoke(page, new object[] { null, EventArgs.Empty }));

                long fwLength = new FileInfo(fw).Length, bootLength = new FileInfo(boot).Length;
                // Each file length includes its header, so the firmware image is the header size
                // plus 9000 bytes; total is the sum of both lengths.
                string images = string.Format("total {0} images {1},{2} result 0", fwLength + bootLength, fwLength, bootLength);
                for (int i = 0; i < 50 && 9 > printer.Log.Count; i++)
                    Thread.Sleep(100);
                // After its download frame the first send queries burnstatus and ends with exit;
                // the second, with the option checked, sends a runabin frame with the same image
                // list and nothing after it.
                Assert.Equal(new[] { "setnvrr 1 3032;", "Arg", "download count 2 " + images, "Arg", "burnstatus", "exit",
                    "setnvrr 1 3032;", "Arg", "runabin count 2 " + images }, printer.Log);
            }
            finally
            {
                printer.Stop();
            }
        }

        [Fact]
        public void AddFirmwareFile_ListsHeaderValues_AndRefusesAnInvalidFileWithAMessage()
        {
            PageDownload page = NewPage(new Setting(dir));
            string fw = bins.WriteBin("fw.bin", AnalyseAtmelBin.TYPE_FIRMWARE, AtmelBinTests.Data(300, 3));
            // Same layout but with a magic number other than BIN_MAGIC_NUMBER, so AddFirmwareFile
            // refuses it and shows one message.
            string bad = bins.WriteBin("bad.bin", AnalyseAtmelBin.TYPE_FIRMWARE, AtmelBinTests.Data(300, 4), 0x12345678u);

            List<string> shown = CloseDialogs(() => { page.AddFirmwareFile(fw); page.AddFirmwareFile(bad); });

            Assert.Single(shown);
            // Only the valid file is listed, checked. Its columns are name, type, subtype, flash
            // address, two hex columns at zero, both sizes, and the version without its null
            // padding.
            Assert.Equal(new[] { "True fw.bin|Firmware|Master|0x00010000|0x00000000|0x00000000|300|300|V1.00" }, Rows(page));
        }

        [Fact]
        public void FirmwareListAndOption_SurviveSaveAndLoad()
        {
            Setting setting = new Setting(dir);
            PageDownload page = NewPage(setting);
            page.AddFirmwareFile(bins.WriteBin("fw.bin", AnalyseAtmelBin.TYPE_FIRMWARE, AtmelBinTests.Data(300, 5)));
            page.AddFirmwareFile(bins.WriteBin("boot.bin", AnalyseAtmelBin.TYPE_BOOT, AtmelBinTests.Data(200, 6)));
            // Unchecking the second row shows that the check state, not just the file list,
            // survives the round trip.
            Get<ListView>(page, "listView_Firmware").Items[1].Checked = false;
            Get<CheckBox>(page, "checkBox_DownloadToMemory").Checked = true;

            // SaveSetting copies the page into the Setting and Save writes it to dir; a new
            // Setting on the same folder then loads it for a fresh page.
            page.SaveSetting();
            setting.Save("1.0.0.0");
            Setting loaded = new Setting(dir);
            loaded.Load();
            PageDownload again = NewPage(loaded);

            Assert.Equal(2, Rows(again).Length);
            Assert.Equal(Rows(page), Rows(again));
            Assert.True(Get<CheckBox>(again, "checkBox_DownloadToMemory").Checked);
        }
    }
}

/*
 * Holds the reflection helpers the page tests import statically, and tests the program's start,
 * its settings file and some FormMain rules. Get and Call reach private fields and methods by
 * name. LoadedForm builds a FormMain, takes off its Load handler, and loads settings from a given
 * folder, so tests do not touch the machine-wide settings file. Each instance makes its own
 * temporary folder and deletes it in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common_Method;
using Xunit;

namespace Printer_Utility.Tests
{
    // The start, the settings file and the rules the main window rests on.
    public class ProgramTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public ProgramTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Looks at instance fields of the runtime type only; a wrong name makes GetField return
        /// null, and GetValue then throws.
        /// </summary>
        internal static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Only non-public instance methods are searched; the first one whose name and parameter
        /// count match is called, and First throws if none matches.
        /// </summary>
        internal static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);

        // Builds the main window as FormMain_Load does, with the settings in folder; FormMain_Load
        // itself, which would use the shared folder, is taken off.
        internal static FormMain LoadedForm(string folder)
        {
            FormMain form = new FormMain(new string[0]);
            // The delegate made here has the same target and method as the one attached, so
            // removing it detaches FormMain_Load.
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "FormMain_Load");
            // Loads, or creates, the settings file in folder.
            Call(form, "FormLoadSetting", folder, Setting.SettingFile, true);
            return form;
        }

        [Fact]
        public void Start_BuildsWindowWithItsThreePages()
        {
            using (FormMain form = LoadedForm(dir))
            {
                // The main list holds one item for each of the three pages.
                Assert.Equal(3, Get<ListView>(form, "listView_Main").Items.Count);
                Assert.NotNull(Get<PageParameter>(form, "pageParameter"));
                Assert.NotNull(Get<PageDownload>(form, "pageDownload"));
                Assert.NotNull(Get<PageTool>(form, "pageTool"));
                Assert.Equal("Printer Utility", form.Text);
                // Loading from an empty folder leaves a settings file there.
                Assert.True(File.Exists(Path.Combine(dir, Setting.SettingFile)));
            }
        }

        [Fact]
        public void Settings_SurviveSaveAndLoad_OldVersionIsModified_BadFileIsReset()
        {
            Setting saved = new Setting(dir);
            saved.AppInfo.Main_LAN_Address = "127.0.0.1";
            saved.AppInfo.Parameter_PPLZGeneral_LabelWidth = 508;
            // Saved with an older version string so Modify below has work to do.
            saved.Save("1.0.30.0");

            Setting loaded = new Setting(dir);
            loaded.Load();
            Assert.Equal("127.0.0.1", loaded.AppInfo.Main_LAN_Address);
            Assert.Equal("1.0.30.0", loaded.AppInfo.Version);
            // A file older than 1.0.31 gets the inch and dot copies derived from the base values.
            loaded.Modify();
            // 508 becomes 200, that is 508 / 2.54.
            Assert.Equal(200, loaded.AppInfo.Parameter_PPLZGeneral_LabelWidth_inch);

            // An unreadable file makes loading fall back to the defaults of a new XML.
            File.WriteAllText(Path.Combine(dir, Setting.SettingFile), "not xml");
            using (FormMain form = LoadedForm(dir))
            {
                Assert.Equal(new XML().Main_LAN_Address, form.setting.AppInfo.Main_LAN_Address);
                // A valid file of this version stands in its place.
                Setting again = new Setting(dir);
                again.Load();
                Assert.Equal(form.AssemblyVersion, again.AppInfo.Version);
            }

            // A reset keeps the chosen model and takes that model's SSID.
            Setting reset = new Setting(dir);
            reset.AppInfo.Main_CurrentModel = "B-FV4";
            reset.Reset();
            // The model survives the reset, and the SSID comes from the first Constant.strModel
            // entry.
            Assert.Equal(new[] { "B-FV4", Constant.strModel[0].WIFISSID }, new[] { reset.AppInfo.Main_CurrentModel, reset.AppInfo.Parameter_WLAN_SSID });
        }

        [Fact]
        public void Start_WithF_OpensTheDownloadPageWithTheFileListed()
        {
            using (AtmelBinTests bins = new AtmelBinTests())
            {
                string fw = bins.WriteBin("fw.bin", Atmel_Module.AnalyseAtmelBin.TYPE_FIRMWARE, AtmelBinTests.Data(300, 1));
                // FormMain_Load keeps its settings where the program keeps them.
                string settings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PrinterUtility", "Printer Utility", Setting.SettingFile);
                bool existed = File.Exists(settings);
                using (FormMain form = new FormMain(new[] { "-f", fw }))
                {
                    // With -f and a file, Load opens the download page and lists that file.
                    Call(form, "FormMain_Load", null, EventArgs.Empty);
                    Assert.Same(Get<PageDownload>(form, "pageDownload"), form.CurrentPage);
                    Assert.Contains("fw.bin", Get<ListView>(form.CurrentPage, "listView_Firmware").Items.Cast<ListViewItem>().Select(item => item.Text));
                }
                if (!existed)
                    File.Delete(settings);
            }
        }

        [Fact]
        public void TimeoutMenus_EachComboSetsItsOwnTimeout()
        {
            using (FormMain form = LoadedForm(dir))
            {
                Get<ToolStripComboBox>(form, "toolStripComboBox_Read").SelectedIndex = 3;
                // Read index 3 gives 3 seconds, and the write timeout keeps its 15.
                Assert.Equal(new[] { 3, 15 }, new[] { form.setting.AppInfo.Menu_ReadTimeout, form.setting.AppInfo.Menu_WriteTimeout });
                Get<ToolStripComboBox>(form, "toolStripComboBox_Write").SelectedIndex = 0;
                // Write index 0 gives −1, and the read timeout stays at 3.
                Assert.Equal(new[] { 3, -1 }, new[] { form.setting.AppInfo.Menu_ReadTimeout, form.setting.AppInfo.Menu_WriteTimeout });
            }
        }

        [Fact]
        public void ExportThenImport_RestoresChangedValue()
        {
            using (FormMain form = LoadedForm(dir))
            {
                string export = Path.Combine(dir, "Export.xml");
                form.setting.AppInfo.Main_BaudRate = 38400;
                form.setting.ExportFile(export, form.AssemblyVersion);
                form.setting.AppInfo.Main_BaudRate = 2400;

                // The last argument is false here, where LoadedForm passes true.
                Call(form, "FormLoadSetting", dir, "Export.xml", false);
                Assert.Equal(38400, form.setting.AppInfo.Main_BaudRate);
            }
        }

        [Fact]
        public void ArgCommand_FramesReadAndWrite()
        {
            // A read is ESC ESC, setnvrr 1 and the ID, a semicolon, then CR LF.
            Assert.Equal("\x1B\x1Bsetnvrr 1 3032;\r\n", ArgCommand.Setnvrr(3032));
            // With true, a send is prefixed by Constant.strSpecial; the given text is passed
            // through unchanged.
            Assert.Equal(Constant.strSpecial + "\x1B\x1Bsetnvrs 1 1,2,ab;\r\n", ArgCommand.Setnvrs(true, 1, "1,2,ab;"));
        }

        [Fact]
        public void GetStatusString_UnknownReadyAndErrorsBeforeStatus()
        {
            using (FormMain form = new FormMain(new string[0]))
            {
                Func<uint, uint, string> status = (s, e) => (string)Call(form, "GetStatusString", s, e);
                Func<string, string> text = GetResourceString.GetString;
                // All bits set in both values means the status is unknown.
                Assert.Equal(text("STATUS_UNKNOWN"), status(0xffffffff, 0xffffffff));
                Assert.Equal(text("STATUS_ON_LINE_READY"), status(0, 0));
                // Status 9 gives two messages joined by a comma.
                Assert.Equal(text("STATUS_HEAD_OPEN") + ", " + text("STATUS_PAUSE"), status(9, 0));
                // When the error value is not zero, its messages replace those from the status
                // value.
                Assert.Equal(text("STATUS_PAPER_JAM") + ", " + text("STATUS_NO_PAPER"), status(9, 20));
                // An error value with no known message shows as unknown.
                Assert.Equal(text("STATUS_UNKNOWN"), status(0, 4096));
            }
        }
    }
}

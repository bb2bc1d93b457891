/*
 * Loads, imports, exports and saves settings, and rebuilds the window from them: menu, toolbar,
 * navigation list and pages, in that order. FormLoadSetting drives the rebuild. IsLoad stays false
 * while pages are recreated, so FormSaveSetting cannot save a half-built form. The port handler
 * turns the stored port kind into the PortName and PortInfo labels and runs again after every port
 * dialog. Sync Printer and Get Status each open a short connection, query the printer and write
 * the answers into the combo boxes or the status label.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Text;
using Common_Method;
using System.Linq;
using System.Resources;
using System.Diagnostics;
using System.Drawing;
using BarcodePrinter_API;
using BarcodePrinter_API.Comm;


namespace Printer_Utility
{
	public partial class FormMain
	{
        #region Copy GetConnectionString
        /// <summary>
        /// -1 selects the first item. Any other value is written as the number plus the second word
        /// of item 1. If item 1 read "1 s", a stored 5 would give "5 s".
        /// </summary>
        void InitTimeoutValue()
        {
            if (-1 == setting.AppInfo.Menu_WriteTimeout)
                toolStripComboBox_Write.SelectedIndex = 0;
            else
            {
                string[] words = toolStripComboBox_Write.Items[1].ToString().Split(new char[] { ' ' });
                toolStripComboBox_Write.Text = setting.AppInfo.Menu_WriteTimeout.ToString(CultureInfo.InvariantCulture) + " " + words[1];
            }
            if (-1 == setting.AppInfo.Menu_ReadTimeout)
                toolStripComboBox_Read.SelectedIndex = 0;
            else
            {
                string[] words = toolStripComboBox_Read.Items[1].ToString().Split(new char[] { ' ' });
                toolStripComboBox_Read.Text = setting.AppInfo.Menu_ReadTimeout.ToString(CultureInfo.InvariantCulture) + " " + words[1];
            }
        }

        /// <summary>
        /// Reloads the translated item strings of both timeout combo boxes from resManager for the
        /// current language.
        /// </summary>
        void LoadMenuComboBoxItems()
        {
            ToolStripComboBox[] comboBoxs = new ToolStripComboBox[]
            {
                toolStripComboBox_Write,
                toolStripComboBox_Read
            };
            GetResourceString.ApplyToolStripComboBox(comboBoxs, resManager);
        }

        /// <summary>
        /// The language is applied with enableSaved false, so no save or rebuild is triggered from
        /// here.
        /// </summary>
        void mainMenu_Init(bool IsInit)
        {
            SetLanguageChecked(setting.AppInfo.Menu_Language, false);
            if (false == IsInit)
            {
                // Only on import is the port text re-set, which fires the port handler when the
                // text changes.
                toolStripComboBox_Port.Text = setting.AppInfo.Main_CurrentPortName;
            }
            // Re-runs USB detection without changing the stored flag, and syncs the check mark.
            SetautoDetectUSBToolStripMenuItem();
            LoadMenuComboBoxItems();
            InitTimeoutValue();
            addDateTimeInformationToolStripMenuItem.Checked = AddDateTimeInfo;
        }

        /// <summary>
        /// Item lists are filled only on the first load; later calls only reselect values from
        /// setting. A stored model, emulation or DPI not in its list falls back to the first entry,
        /// and the fallback is written back to setting.
        /// </summary>
        void toolStrip_Init(bool IsInit)
        {
            if (IsInit)
                foreach (string port in Constant.strPort)
                {
                    toolStripComboBox_Port.Items.Add(port);
                }
            toolStripComboBox_Port.Text = setting.AppInfo.Main_CurrentPortName;
            if (IsInit)
                foreach (ModelData item in Constant.strModel)
                {
                    if (false == String.IsNullOrEmpty(item.Name))
                    {
                        if (!toolStripComboBox_Model.Items.Contains(item.Name))
                            toolStripComboBox_Model.Items.Add(item.Name);
                    }
                }
            if (toolStripComboBox_Model.Items.Contains(setting.AppInfo.Main_CurrentModel))
            {
                toolStripComboBox_Model.Text = setting.AppInfo.Main_CurrentModel;
            }
            else
            {
                toolStripComboBox_Model.Text = Constant.strModel[0].Name;
                // The fallback model name is passed to setting.AppInfo.Init2.
                setting.AppInfo.Init2(toolStripComboBox_Model.Text);
            }
            if (IsInit)
                foreach (EmulationData item in Constant.strEmulation)
                {
                    toolStripComboBox_Emulation.Items.Add(item.Name);
                }
            string emulationName = ConvertEmulationValueToName(setting.AppInfo.Main_CurrentEmulationValue);
            if (toolStripComboBox_Emulation.Items.Contains(emulationName))
            {
                toolStripComboBox_Emulation.Text = emulationName;
            }
            else
            {
                toolStripComboBox_Emulation.Text = Constant.strEmulation[0].Name;
                setting.AppInfo.Main_CurrentEmulationValue = EmulationValue;
            }
            if (IsInit)
                foreach (DPIData item in Constant.strDPI)
                {
                    toolStripComboBox_DPI.Items.Add(item.Name);
                }

            if (toolStripComboBox_DPI.Items.Contains(setting.AppInfo.Main_CurrentDPI))
            {
                toolStripComboBox_DPI.Text = setting.AppInfo.Main_CurrentDPI;
            }
            else
            {
                toolStripComboBox_DPI.Text = Constant.strDPI[0].Name;
                setting.AppInfo.Main_CurrentDPI = toolStripComboBox_DPI.Text;
            }

            // Redraws the status label from the stored pair, which FormLoadSetting has reset to
            // unknown.
            toolStripLabel_Status.Text = GetStatusString(printerErrStatus, printerErrError);
        }

        /// <summary>
        /// Builds three items in the first group in the same order as pageSelectList in page_Init:
        /// parameters, download, tools. Each ImageIndex (2, 0, 6) is a plain icon, and the next
        /// index is its "-select" icon.
        /// </summary>
        void mainlistview_Init(bool IsInit)
        {
            listView_Main.Items.Clear();
            listView_Main.Groups.Clear();

            foreach (string strName in Constant.strNavigationPane)
            {
                listView_Main.Groups.Add(strName, GetResourceString.GetString(strName));
            }

            ListViewItem item;

            item = new ListViewItem();
            item.Text = GetResourceString.GetString("TITLE_PARAMETER_SETTING");
            item.Group = listView_Main.Groups[Constant.strNavigationPane[0]];
            item.ImageIndex = 2;
            listView_Main.Items.Add(item);

            item = new ListViewItem();
            item.Text = GetResourceString.GetString("TITLE_DOWNLOAD");
            item.Group = listView_Main.Groups[Constant.strNavigationPane[0]];
            item.ImageIndex = 0;
            listView_Main.Items.Add(item);

            item = new ListViewItem();
            item.Text = GetResourceString.GetString("TITLE_TOOL");
            item.Group = listView_Main.Groups[Constant.strNavigationPane[0]];
            item.ImageIndex = 6;
            listView_Main.Items.Add(item);
        }

        /// <summary>
        /// Recreates the three pages, with the first one visible. The previous page index is kept
        /// unless this is the first load or the index is out of range. The chosen item is then
        /// highlighted with the +1 icon and an underline, and the window size is restored.
        /// </summary>
        void page_Init(bool IsInit)
        {
            IsLoad = false;
            splitContainer_leftright.Panel2.Controls.Clear();
            pageSelectList.Clear();

            pageParameter = new PageParameter(this);
            pageParameter.Dock = DockStyle.Fill;
            pageParameter.Visible = true;
            pageSelectList.Add(pageParameter);

            pageDownload = new PageDownload(this);
            pageDownload.Dock = DockStyle.Fill;
            pageDownload.Visible = false;
            pageSelectList.Add(pageDownload);

            pageTool = new PageTool(this);
            pageTool.Dock = DockStyle.Fill;
            pageTool.Visible = false;
            pageSelectList.Add(pageTool);

            splitContainer_leftright.Panel2.Controls.AddRange(pageSelectList.ToArray());

            if (IsInit || pageSelectIndex >= listView_Main.Items.Count)
            {
                pageSelectIndex = 0;
            }
            listView_Main.Items[pageSelectIndex].Focused = true;
            listView_Main.Items[pageSelectIndex].Selected = true;
            listView_Main.Items[pageSelectIndex].ImageIndex += 1;
            listView_Main.Items[pageSelectIndex].Font = new Font(listView_Main.Font, FontStyle.Underline);

            this.Size = new Size(setting.AppInfo.Width, setting.AppInfo.Height);
            IsLoad = true;
        }

        /// <summary>
        /// Settings are kept under the common application data folder, in a trademark\title
        /// subfolder.
        /// </summary>
        void FormMain_Load(object sender, EventArgs e)
        {
            try
            {
                string settingPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), AssemblyTrademark, AssemblyTitle);
                Directory.CreateDirectory(settingPath);
                FormLoadSetting(settingPath, Setting.SettingFile, true);

                // "-f path" selects the download item and gives it the file; selecting the item
                // also raises the list view's selection handler.
                if (2 == args.Count())
                {
                    switch (args[0])
                    {
                        case "-f":
                            listView_Main.Items[1].Focused = true;
                            listView_Main.Items[1].Selected = true;
                            pageDownload.AddFirmwareFile(args[1]);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
            }
            finally
            {
                // Lowers the priority raised in the constructor, even when loading failed.
                Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.High;
            }
        }

        void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormSaveSetting();
        }

        /// <summary>
        /// Copies the window size and current combo values into setting, lets each page store its
        /// own values, then saves.
        /// </summary>
        void FormSaveSetting()
        {
            try
            {
                if (IsLoad)
                {
                    setting.AppInfo.Width = Size.Width;
                    setting.AppInfo.Height = Size.Height;
                    setting.AppInfo.Main_CurrentPortName = toolStripComboBox_Port.Text;
                    setting.AppInfo.Main_CurrentModel = toolStripComboBox_Model.Text;
                    setting.AppInfo.Main_CurrentEmulationValue = EmulationValue;
                    setting.AppInfo.Main_CurrentDPI = toolStripComboBox_DPI.Text;
                    //pageselectlist save
                    foreach (IPageControl page in pageSelectList)
                    {
                        page.SaveSetting();
                    }
                    // Save
                    setting.Save(AssemblyVersion);
                }
            }
            catch (Exception ex)
            {
                ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// Loads the settings file (IsInit) or imports a chosen file. If a load fails, the file is
        /// deleted and reset to defaults. If it cannot be deleted, the load is retried under a
        /// per-user name: F, then DOMAIN-USER-F, DOMAIN-USER-1-F, DOMAIN-USER-2-F and so on. A
        /// failed import shows a warning and keeps the current settings.
        /// </summary>
        void FormLoadSetting(string folder, string filename, bool IsInit)
        {
            Setting loadedSetting = null;
            string candidateName = filename;
            int index = 0;
            while (true)
            {
                try
                {
                    Debug.Assert(!String.IsNullOrEmpty(candidateName));
                    // Create
                    loadedSetting = new Setting(folder, candidateName);
                    if (IsInit)
                    {
                        //init
                        loadedSetting.Load();
                    }
                    else
                    {
                        //import
                        loadedSetting.ImportFile();
                    }
                }
                catch
                {
                    if (IsInit)
                    {
                        try
                        {
                            loadedSetting.Delete();
                        }
                        catch
                        {
                            candidateName = Environment.UserDomainName + "-" + Environment.UserName + "-";
                            if (0 == index)
                                candidateName += filename;
                            else
                                candidateName += index + "-" + filename;
                            index++;
                            continue;
                        }
                        loadedSetting.Reset();
                    }
                    else
                    {
                        string format = GetResourceString.GetString("FORMAT_FILE_NOT_VALID");
                        string message = String.Format(format, candidateName);
                        MessageBox.Show(message, appTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                break;
            }
            Debug.Assert(false == (null == loadedSetting));
            // The first load adopts the loaded object. Later loads keep the existing Setting
            // object and copy in only AppInfo before the result is modified and saved.
            if (IsInit && null == setting)
            {
                setting = loadedSetting;//overwrite ref
            }
            else
            {
                setting.AppInfo = loadedSetting.AppInfo;
            }
            setting.Modify();
            setting.Save(AssemblyVersion);

            // The form stays hidden while its menus, toolbar, list and pages are rebuilt.
            this.Visible = false;
            printerErrStatus = UInt32.MaxValue;
            printerErrError = UInt32.MaxValue;

            mainMenu_Init(IsInit);
            toolStrip_Init(IsInit);
            mainlistview_Init(IsInit);
            page_Init(IsInit);

            this.Visible = true;
        }

        /// <summary>
        /// Rebuild after a language change: reloads translated combo items and rebuilds toolbar,
        /// list and pages from the current settings without reading any file.
        /// </summary>
        void FormLoadSetting()
        {
            LoadMenuComboBoxItems();
            InitTimeoutValue();
            toolStrip_Init(false);
            mainlistview_Init(false);
            page_Init(false);
        }

        /// <summary>
        /// Also fires when an item is deselected, and FocusedItem is then null. The status worker
        /// is stopped before pages are switched. The old item loses its +1 icon and underline, and
        /// the new item gains them.
        /// </summary>
        void listView_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (null == listView_Main.FocusedItem)
                return;
            StopGetStatusData();
            foreach (UserControl page in pageSelectList)
            {
                page.Visible = false;
            }
            listView_Main.Items[pageSelectIndex].ImageIndex -= 1;
            listView_Main.Items[pageSelectIndex].Font = new Font(listView_Main.Font, FontStyle.Regular);
            pageSelectIndex = listView_Main.FocusedItem.Index;
            listView_Main.Items[pageSelectIndex].ImageIndex += 1;
            listView_Main.Items[pageSelectIndex].Font = new Font(listView_Main.Font, FontStyle.Underline);
            try
            {
                CurrentPage = (UserControl)pageSelectList[pageSelectIndex];
                CurrentPage.Visible = true;
            }
            catch
            {
                MessageBox.Show(GetResourceString.GetString("MSG_NO_THIS_ITEM"), GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion


        #region Timer
        /// <summary>
        /// Used as a one-shot: stopping it first means a device burst leads to one detection run.
        /// </summary>
        void timer_Main_Tick(object sender, EventArgs e)
        {
            timer_Main.Stop();
            SetautoDetectUSBToolStripMenuItem();
        }
        #endregion


        #region Menu
        void toolStripComboBox_Write_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first item stores -1. Any other item stores its leading number, so "10 s" stores
            // 10, which CreateInterface turns into 10000 ms.
            if (0 == toolStripComboBox_Write.SelectedIndex)
            {
                setting.AppInfo.Menu_WriteTimeout = -1;
            }
            else
            {
                string[] str = toolStripComboBox_Write.Text.Split(new char[] { ' ' });
                setting.AppInfo.Menu_WriteTimeout = Convert.ToInt32(str[0], 10);
            }
        }

        void toolStripComboBox_Read_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the write timeout: the first item stores -1, any other its leading
            // number.
            if (0 == toolStripComboBox_Read.SelectedIndex)
            {
                setting.AppInfo.Menu_ReadTimeout = -1;
            }
            else
            {
                string[] str = toolStripComboBox_Read.Text.Split(new char[] { ' ' });
                setting.AppInfo.Menu_ReadTimeout = Convert.ToInt32(str[0], 10);
            }
        }

        void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = null;
            try
            {
                // Process save file dialog box results
                dlg = new SaveFileDialog();
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                dlg.FileName = "Export.xml";
                dlg.Title = GetResourceString.GetString("TITLE_EXPORT");
                dlg.Filter = GetResourceString.GetString("FILTER_XML");
                dlg.FilterIndex = 1;
                dlg.RestoreDirectory = true;
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    // Current window values are saved first so the export reflects what is on
                    // screen.
                    FormSaveSetting();
                    setting.ExportFile(dlg.FileName, AssemblyVersion);
                }
            }
            catch (Exception ex)
            {
                ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
            }
            finally
            {
                if (null != dlg)
                    dlg.Dispose();

            }
        }

        void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = null;
            try
            {
                // Process open file dialog box results
                dlg = new OpenFileDialog();
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                dlg.FileName = "";
                dlg.Title = GetResourceString.GetString("TITLE_IMPORT");
                dlg.Filter = GetResourceString.GetString("FILTER_XML");
                dlg.FilterIndex = 1;
                dlg.RestoreDirectory = true;
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    FormLoadSetting(Path.GetDirectoryName(dlg.FileName), Path.GetFileName(dlg.FileName), false);
                }
            }
            catch (Exception ex)
            {
                ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
            }
            finally
            {
                if (null != dlg)
                    dlg.Dispose();
            }
        }

        void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help file path is built from the current working directory.
            string strPath = Path.Combine(Environment.CurrentDirectory, Constant.HelpFile);
            Help.ShowHelp(this, strPath);
        }

        /// <summary>
        /// Flips the flag, then calls the click handler, which flips it back. The net effect is a
        /// new detection run with an unchanged flag and a refreshed check mark.
        /// </summary>
        void SetautoDetectUSBToolStripMenuItem()
        {
            setting.AppInfo.Menu_EnabledAutoDetectUSB = !setting.AppInfo.Menu_EnabledAutoDetectUSB;
            autoDetectUSBToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// With auto-detect on, the stored device path is kept if it is still present. Otherwise
        /// the first device found is taken, or the path and model are cleared when none is present.
        /// The port handler then refreshes the labels.
        /// </summary>
        void autoDetectUSBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setting.AppInfo.Menu_EnabledAutoDetectUSB = !setting.AppInfo.Menu_EnabledAutoDetectUSB;
            autoDetectUSBToolStripMenuItem.Checked = setting.AppInfo.Menu_EnabledAutoDetectUSB;
            if (setting.AppInfo.Menu_EnabledAutoDetectUSB)
            {
                string[] deviceProductNames = new string[0];
                string[] deviceManufacturers = new string[0];
                string[] devicePaths = USBConnection.GetDevicePaths(ref deviceProductNames, ref deviceManufacturers);
                bool found = false;
                foreach (string path in devicePaths)
                {
                    if (path.Equals(setting.AppInfo.Main_USBDevicePath))
                    {
                        found = true;
                        break;
                    }
                }
                if (false == found)
                {
                    if (0 == devicePaths.Length)
                    {
                        setting.AppInfo.Main_USBDevicePath = "";
                        setting.AppInfo.Main_USBModelName = "";
                    }
                    else
                    {
                        setting.AppInfo.Main_USBDevicePath = devicePaths[0];
                        // The model name is taken from the product name array, at the same index
                        // as the path.
                        setting.AppInfo.Main_USBModelName = deviceProductNames[0];
                    }

                    // Runs only when the stored device changed, so an unchanged device does not
                    // stop the status worker.
                    toolStripComboBox_Port_SelectedIndexChanged(null, null);
                }
            }
        }

        void addDateTimeInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddDateTimeInfo = !AddDateTimeInfo;
            addDateTimeInformationToolStripMenuItem.Checked = AddDateTimeInfo;
        }

        void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutAP about = new AboutAP();
            about.ShowDialog();
            about.Dispose();
        }
        void en_US_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguageChecked("en-US", true);
        }

        void zh_CN_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguageChecked("zh-CN", true);
        }

        void windowsDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguageChecked("", true);
        }

        /// <summary>
        /// From the menu (enableSaved), an unchanged choice returns at once. Otherwise the form is
        /// hidden, saved, translated and rebuilt. An empty language means the Windows default: the
        /// installed UI culture is applied, and "" is stored.
        /// </summary>
        void SetLanguageChecked(string language, bool enableSaved)
        {
            ChangeLanguage cl = new ChangeLanguage();
            string lang = language;
            if (enableSaved)
            {
                if (language == setting.AppInfo.Menu_Language)
                    return;
                this.Visible = false;
                FormSaveSetting();
            }
            GetResourceString.Set(language);
            if (String.IsNullOrEmpty(language))
            {
                lang = ChangeLanguage.InstalledUICulture;
            }
            cl.Apply(this, lang);
            en_US_ToolStripMenuItem.Checked = language.Equals("en-US");
            zh_CN_ToolStripMenuItem.Checked = language.Equals("zh-CN");
            // Any code other than the two known ones is stored as "", which checks the Windows
            // default item.
            if (!en_US_ToolStripMenuItem.Checked && !zh_CN_ToolStripMenuItem.Checked)
            {
                language = "";
            }
            windowsDefaultToolStripMenuItem.Checked = language.Equals("");
            setting.AppInfo.Menu_Language = language;

            if (enableSaved)
            {
                FormLoadSetting();
                this.Visible = true;
            }
        }
        #endregion


        #region toolstrip
        /// <summary>
        /// The status worker is stopped when the port kind changes, or when USB is chosen with no
        /// device path.
        /// </summary>
        void toolStripComboBox_Port_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CurrentPortName != toolStripComboBox_Port.Text)
                {
                    StopGetStatusData();
                }
                else if ("USB" == toolStripComboBox_Port.Text && String.IsNullOrEmpty(setting.AppInfo.Main_USBDevicePath))
                {
                    StopGetStatusData();
                }

                // Maps the port kind to the labels: USB shows the model name (or "USB") and the
                // device path. COM shows its name and "baud:data:parity:stop:handshake", for
                // example "9600:8:" followed by the rest. LAN shows "address:port", FILE the
                // output file, and Multi-LAN and LPT an empty info. Any other text changes
                // nothing.
                switch (toolStripComboBox_Port.Text)
                {
                    case "USB":
                        CurrentPortName = toolStripComboBox_Port.Text;
                        if (0 == setting.AppInfo.Main_USBModelName.Length)
                            PortName = CurrentPortName;
                        else
                        {
                            PortName = setting.AppInfo.Main_USBModelName;
                        }
                        PortInfo = setting.AppInfo.Main_USBDevicePath;
                        break;
                    case "COM":
                        CurrentPortName = toolStripComboBox_Port.Text;
                        PortName = setting.AppInfo.Main_COMName;
                        PortInfo = setting.AppInfo.Main_BaudRate + ":"
                            + setting.AppInfo.Main_DataBits + ":"
                            + setting.AppInfo.Main_Parity + ":"
                            + setting.AppInfo.Main_StopBits + ":"
                            + setting.AppInfo.Main_Handshake;
                        break;
                    case "LPT":
                        CurrentPortName = toolStripComboBox_Port.Text;
                        PortName = setting.AppInfo.Main_LPTName;
                        PortInfo = "";
                        break;
                    case "LAN":
                        CurrentPortName = toolStripComboBox_Port.Text;
                        PortName = toolStripComboBox_Port.Text;
                        PortInfo = MergeIPAddressAndPort(setting.AppInfo.Main_LAN_Address, setting.AppInfo.Main_LAN_PortNumber);
                        break;
                    case "Multi-LAN":
                        CurrentPortName = toolStripComboBox_Port.Text;
                        PortName = toolStripComboBox_Port.Text;
                        PortInfo = "";
                        break;
                    case "FILE":
                        CurrentPortName = toolStripComboBox_Port.Text;
                        PortName = CurrentPortName;
                        PortInfo = setting.AppInfo.Main_OutputFileName;
                        break;
                    default:
                        break;
                }
                if (null != pageDownload)
                {
                    pageDownload.ChangeDownloadToMemory();
                }
            }
            catch (Exception ex)
            {
                ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// Opens the settings dialog for the current port kind, stores the values only on OK,
        /// disposes the dialog, and always reruns the port handler so the labels match setting.
        /// </summary>
        void toolStripButton_PortSetting_Click(object sender, EventArgs e)
        {
            try
            {
                switch (CurrentPortName)
                {
                    case "USB":
                        USBDialog usbDialog = new USBDialog();
                        usbDialog.Caption = GetResourceString.GetString("TITLE_SETTING_USB");
                        usbDialog.DevicePath = setting.AppInfo.Main_USBDevicePath;
                        if (DialogResult.OK == usbDialog.ShowDialog())
                        {
                            setting.AppInfo.Main_USBDevicePath = usbDialog.DevicePath;
                            setting.AppInfo.Main_USBModelName = usbDialog.ModelName;
                        }
                        usbDialog.Dispose();
                        // With auto-detect on, detection runs again, and it replaces the chosen
                        // path if that device is not present.
                        if (setting.AppInfo.Menu_EnabledAutoDetectUSB)
                        {
                            SetautoDetectUSBToolStripMenuItem();
                        }
                        toolStripComboBox_Port_SelectedIndexChanged(null, null);
                        break;
                    case "COM":
                        SerialDialog serialDialog = new SerialDialog();
                        serialDialog.Caption = GetResourceString.GetString("TITLE_SETTING_COM");
                        serialDialog.PortName = setting.AppInfo.Main_COMName;
                        serialDialog.FriendyNameVisible = true;
                        serialDialog.BaudRate = setting.AppInfo.Main_BaudRate;
                        serialDialog.BaudRateList = Constant.BaudRateList;
                        serialDialog.DataBits = setting.AppInfo.Main_DataBits;
                        serialDialog.DataBitsList = Constant.DataBitsList;
                        serialDialog.Parity = setting.AppInfo.Main_Parity;
                        serialDialog.ParityList = Constant.ParityList;
                        serialDialog.StopBits = setting.AppInfo.Main_StopBits;
                        serialDialog.StopBitsList = Constant.StopBitsList;
                        serialDialog.Handshake = setting.AppInfo.Main_Handshake;
                        serialDialog.HandshakeList = Constant.HandshakeList;
                        if (DialogResult.OK == serialDialog.ShowDialog())
                        {
                            setting.AppInfo.Main_COMName = serialDialog.PortName;
                            setting.AppInfo.Main_BaudRate = serialDialog.BaudRate;
                            setting.AppInfo.Main_DataBits = serialDialog.DataBits;
                            setting.AppInfo.Main_Parity = serialDialog.Parity;
                            setting.AppInfo.Main_StopBits = serialDialog.StopBits;
                            setting.AppInfo.Main_Handshake = serialDialog.Handshake;
                        }
                        serialDialog.Dispose();
                        toolStripComboBox_Port_SelectedIndexChanged(null, null);
                        break;
                    case "LPT":
                        ParallelDialog parallelDialog = new ParallelDialog();
                        parallelDialog.Caption = GetResourceString.GetString("TITLE_SETTING_LPT");
                        parallelDialog.PortName = setting.AppInfo.Main_LPTName;
                        if (DialogResult.OK == parallelDialog.ShowDialog())
                        {
                            setting.AppInfo.Main_LPTName = parallelDialog.PortName;
                        }
                        parallelDialog.Dispose();
                        toolStripComboBox_Port_SelectedIndexChanged(null, null);
                        break;
                    case "LAN":
                        TCPDialog lanDialog = new TCPDialog();
                        lanDialog.Caption = GetResourceString.GetString("TITLE_SETTING_LAN");
                        lanDialog.MessageBoxCaption = appTitle;
                        lanDialog.Address = setting.AppInfo.Main_LAN_Address;
                        lanDialog.Port = setting.AppInfo.Main_LAN_PortNumber;
                        lanDialog.MultiSelect = false;
                        lanDialog.PortList = Constant.PortNumberList;
                        if (DialogResult.OK == lanDialog.ShowDialog())
                        {
                            setting.AppInfo.Main_LAN_Address = lanDialog.Address;
                            setting.AppInfo.Main_LAN_PortNumber = lanDialog.Port;
                        }
                        lanDialog.Dispose();
                        toolStripComboBox_Port_SelectedIndexChanged(null, null);
                        break;
                    case "Multi-LAN":
                        TCPDialog multiLanDialog = new TCPDialog();
                        multiLanDialog.Caption = GetResourceString.GetString("TITLE_SETTING_MULTI_LAN");
                        multiLanDialog.MessageBoxCaption = appTitle;
                        multiLanDialog.Address = setting.AppInfo.Main_MultiLAN_Address;
                        multiLanDialog.Port = setting.AppInfo.Main_MultiLAN_PortNumber;
                        multiLanDialog.AddressList = setting.AppInfo.Main_MultiLAN_AddressList;
                        multiLanDialog.MultiSelect = true;
                        multiLanDialog.PortList = Constant.PortNumberList;
                        if (DialogResult.OK == multiLanDialog.ShowDialog())
                        {
                            setting.AppInfo.Main_MultiLAN_Address = multiLanDialog.Address;
                            setting.AppInfo.Main_MultiLAN_PortNumber = multiLanDialog.Port;
                            setting.AppInfo.Main_MultiLAN_AddressList = multiLanDialog.AddressList;
                        }
                        multiLanDialog.Dispose();
                        toolStripComboBox_Port_SelectedIndexChanged(null, null);
                        break;
                    case "FILE":
                        SaveFileDialog fileDialog = new SaveFileDialog();
                        fileDialog.InitialDirectory = Path.GetDirectoryName(setting.AppInfo.Main_OutputFileName);
                        fileDialog.FileName = Path.GetFileName(setting.AppInfo.Main_OutputFileName);
                        fileDialog.Filter = GetResourceString.GetString("FILTER_TEXT");
                        fileDialog.FilterIndex = 1;
                        fileDialog.RestoreDirectory = true;
                        if (DialogResult.OK == fileDialog.ShowDialog())
                        {
                            setting.AppInfo.Main_OutputFileName = fileDialog.FileName;
                        }
                        fileDialog.Dispose();
                        toolStripComboBox_Port_SelectedIndexChanged(null, null);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// Opens the single port with the status timeouts and reads the comma-separated info reply.
        /// Field 0 picks the model, field 1 the emulation and field 2 the DPI, each by the first
        /// matching entry. Any error is kept and shown only after the connection has been closed.
        /// </summary>
        void toolStripButton_SyncPrinter_Click(object sender, EventArgs e)
        {
            IPrinterConnection connection = null;
            int index = 0;
            Exception exception = null;

            StopGetStatusData();

            connection = CreateInterface(true, false, false, ref index, Constant.GetStatusRWTimeout, Constant.GetStatusRWTimeout, true);
            if (null == connection)
                return;
            try
            {
                GetTrashData(connection);
                if (connection.CanRead)
                {
                    string s = GetResponse(connection, ArgCommand.Info(), true);
                    string[] infos = s.Split(',');

                    VoidFunction handler = null;
                    foreach (ModelData item in Constant.strModel)
                    {
                        if (infos[0].Contains(item.Value))
                        {
                            if (handler == null)
                                handler = new VoidFunction(() => { toolStripComboBox_Model.Text = item.Name; });
                            this.Invoke(handler);
                            break;
                        }
                    }
                    handler = null;
                    foreach (EmulationData item in Constant.strEmulation)
                    {
                        // Each emulation value is turned into the character with that code and
                        // searched for in field 1.
                        if (infos[1].Contains(Convert.ToChar(item.Value)))
                        {
                            if (handler == null)
                                handler = new VoidFunction(() => { toolStripComboBox_Emulation.Text = item.Name; });
                            this.Invoke(handler);
                            break;
                        }
                    }
                    handler = null;
                    foreach (DPIData item in Constant.strDPI)
                    {
                        if (infos[2].Contains(item.Value.ToString(CultureInfo.InvariantCulture)))
                        {
                            if (handler == null)
                                handler = new VoidFunction(() => { toolStripComboBox_DPI.Text = item.Name; });
                            this.Invoke(handler);
                            break;
                        }
                    }

                    // Then the auto-emulation setting is read; a nonzero value overrides the
                    // emulation combo box, with 85 for the ATC type and 48 for any other type.
                    int command = (int)CAutoEmulation.SetAutoEmulation;
                    string cmd = ArgCommand.Setnvrr(command);
                    s = GetResponse(connection, cmd, true);
                    List<ReceiveFormat> info = GetCommandResponse(connection, Convert.ToInt32(s, 10));
                    foreach (ReceiveFormat ptrData in info)
                    {
                        if (ptrData.Command == command)
                        {
                            UInt32 autoEmulation = ByteStringConverter.ToUInt32(ptrData.Data);
                            if (0 != autoEmulation)
                            {
                                string emulationName;
                                if ((int)EmulationCommandType.ATCEmulation == autoEmulation)
                                {
                                    emulationName = ConvertEmulationValueToName(85);
                                }
                                else
                                {
                                    emulationName = ConvertEmulationValueToName(48);
                                }
                                this.Invoke(new VoidFunction(() => { toolStripComboBox_Emulation.Text = emulationName; }));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                exception = ex;//最後才丟出例外，免得debug失去上下文程式碼
            }
            finally
            {
                Debug.Assert(null == CurrentStream);
                CloseInterface(connection, true, false);
                if (null != exception)
                    ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, exception);
            }
        }

        /// <summary>
        /// Stores the chosen model name in setting.
        /// </summary>
        void toolStripComboBox_Model_SelectedIndexChanged(object sender, EventArgs e)
        {
            setting.AppInfo.Main_CurrentModel = ModelName;
        }

        void toolStripComboBox_Emulation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pages are told to change only when the value differs from the stored one; the value
            // is stored in both cases.
            if (setting.AppInfo.Main_CurrentEmulationValue != EmulationValue)
            {
                if (null != pageParameter)
                {
                    pageParameter.ChangePage(EmulationValue);
                }
                if (null != pageDownload)
                {
                    pageDownload.ChangePage(EmulationValue);
                }
            }
            setting.AppInfo.Main_CurrentEmulationValue = EmulationValue;
        }

        void toolStripComboBox_DPI_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a real change is stored and passed on to the parameter page.
            if (setting.AppInfo.Main_CurrentDPI != DPI)
            {
                setting.AppInfo.Main_CurrentDPI = DPI;
                if (null != pageParameter)
                {
                    pageParameter.ChangeDPI();
                }
            }
        }

        /// <summary>
        /// Sends byteSpecial, then the last-state query. The reply is ';'-separated "type,value"
        /// hex pairs: type 1 is the status word, type 2 the error word, and other types are
        /// ignored. "1,0;2,4" gives status 0 and error 4. byteExit ends the exchange. If no
        /// connection can be opened, or an error occurs, the label shows unknown.
        /// </summary>
        void toolStripButton_GetStatus_Click(object sender, EventArgs e)
        {
            IPrinterConnection connection = null;
            int index = 0;
            Exception exception = null;

            StopGetStatusData();

            string strStatus;
            connection = CreateInterface(true, false, false, ref index, Constant.GetStatusRWTimeout, Constant.GetStatusRWTimeout, true);
            if (null == connection)
            {
                strStatus = GetResourceString.GetString("STATUS_UNKNOWN");
                this.Invoke(new VoidFunction(() => { toolStripLabel_Status.Text = strStatus; }));
                return;
            }
            try
            {
                GetTrashData(connection);
                connection.Write(Constant.byteSpecial);
                if (connection.CanRead)
                {
                    strStatus = GetResponse(connection, Constant.strLastState, true);
                    string[] states = strStatus.Split(';');
                    UInt32 Status = 0;
                    UInt32 Error = 0;
                    foreach (string state in states)
                    {
                        string[] StatusError = state.Split(',');
                        // A type missing from the reply leaves that word at 0.
                        switch (Convert.ToUInt32(StatusError[0], 16))
                        {
                            //look up StatusSection.h
                            case 1:
                                Status = Convert.ToUInt32(StatusError[1], 16);
                                break;
                            case 2:
                                Error = Convert.ToUInt32(StatusError[1], 16);
                                break;
                        }
                    }
                    strStatus = GetStatusString(Status, Error);
                    this.Invoke(new VoidFunction(() => { toolStripLabel_Status.Text = strStatus; }));
                }
                connection.Write(Constant.byteExit);
            }
            catch (Exception ex)
            {
                strStatus = GetResourceString.GetString("STATUS_UNKNOWN");
                this.Invoke(new VoidFunction(() => { toolStripLabel_Status.Text = strStatus; }));
                exception = ex;//最後才丟出例外，免得debug失去上下文程式碼
            }
            finally
            {
                Debug.Assert(null == CurrentStream);
                CloseInterface(connection, true, false);
                if (null != exception)
                    ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, exception);
            }
        }
        #endregion
    }
}

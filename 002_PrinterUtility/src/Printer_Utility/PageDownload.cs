/*
 * Firmware download page: a list of image files, each row showing the fields of its BinHead, saved
 * to and restored from the settings, and a Send that writes the checked files to every printer of
 * the current port. Send checks the files again with AnalyseAtmelBin and hands that object to a
 * ProgressForm, whose worker CallBack_SendFirmware opens each printer in turn. A USB device in
 * SAM-BA boot mode goes through SendFirmwareToMonitor; any other device gets the queued command
 * and images in chunks and, after a burn, is asked for its status by GetBurnResult. Send sets
 * sendToMemory and progressMessage before the worker starts, and the worker only reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Atmel_Module;
using BarcodePrinter_API.Comm;
using Common_Method;

namespace Printer_Utility
{
    public class PageDownload : PageBase
    {
        private TabControl tabControl_Download;
        private TabPage tabPage_Firmware;
        private SplitContainer splitContainer_Firmware;
        private Button button_Firmware_Send;
        private Button button_Firmware_Select;
        private Button button_Firmware_Clear;
        private CheckBox checkBox_DownloadToMemory;
        private ListView listView_Firmware;

        /// <summary>
        /// Column titles of the firmware list, in the order AddItemToListView fills the sub-items.
        /// </summary>
        private static string[] firmwareColumns = new string[] {
            "TITLE_FILENAME", "TITLE_TYPE", "TITLE_SUBTYPE", "TITLE_FLASH_ADDRESS", "TITLE_FLASH_BACKUP_ADDRESS",
            "TITLE_MEMORY_ADDRESS", "TITLE_SIZE", "TITLE_UNZIP_SIZE", "TITLE_VERSION"
        };

        // Set by Send for the worker: the runabin form, and the text each progress line starts with.
        private bool sendToMemory;
        private string progressMessage;

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// Sizes, positions and texts come from the resource file through ApplyResources; only the
        /// list view flags, the blue button panel and the click handlers are set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Printer_Utility.PageDownload));
            this.tabControl_Download = new System.Windows.Forms.TabControl();
            this.tabPage_Firmware = new System.Windows.Forms.TabPage();
            this.splitContainer_Firmware = new System.Windows.Forms.SplitContainer();
            this.button_Firmware_Send = new System.Windows.Forms.Button();
            this.button_Firmware_Select = new System.Windows.Forms.Button();
            this.button_Firmware_Clear = new System.Windows.Forms.Button();
            this.checkBox_DownloadToMemory = new System.Windows.Forms.CheckBox();
            this.listView_Firmware = new System.Windows.Forms.ListView();
            this.tabControl_Download.SuspendLayout();
            this.tabPage_Firmware.SuspendLayout();
            this.splitContainer_Firmware.Panel1.SuspendLayout();
            this.splitContainer_Firmware.Panel2.SuspendLayout();
            this.splitContainer_Firmware.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_Download
            // 
            this.tabControl_Download.Controls.Add(this.tabPage_Firmware);
            resources.ApplyResources(this.tabControl_Download, "tabControl_Download");
            this.tabControl_Download.Name = "tabControl_Download";
            this.tabControl_Download.SelectedIndex = 0;
            // 
            // tabPage_Firmware
            // 
            this.tabPage_Firmware.Controls.Add(this.splitContainer_Firmware);
            resources.ApplyResources(this.tabPage_Firmware, "tabPage_Firmware");
            this.tabPage_Firmware.Name = "tabPage_Firmware";
            this.tabPage_Firmware.UseVisualStyleBackColor = true;
            // 
            // splitContainer_Firmware
            // 
            resources.ApplyResources(this.splitContainer_Firmware, "splitContainer_Firmware");
            this.splitContainer_Firmware.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Firmware.Name = "splitContainer_Firmware";
            // 
            // splitContainer_Firmware.Panel1
            // 
            this.splitContainer_Firmware.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainer_Firmware.Panel1.Controls.Add(this.checkBox_DownloadToMemory);
            this.splitContainer_Firmware.Panel1.Controls.Add(this.button_Firmware_Clear);
            this.splitContainer_Firmware.Panel1.Controls.Add(this.button_Firmware_Select);
            this.splitContainer_Firmware.Panel1.Controls.Add(this.button_Firmware_Send);
            // 
            // splitContainer_Firmware.Panel2
            // 
            this.splitContainer_Firmware.Panel2.Controls.Add(this.listView_Firmware);
            // 
            // button_Firmware_Send
            // 
            resources.ApplyResources(this.button_Firmware_Send, "button_Firmware_Send");
            this.button_Firmware_Send.Name = "button_Firmware_Send";
            this.button_Firmware_Send.UseVisualStyleBackColor = true;
            this.button_Firmware_Send.Click += new System.EventHandler(this.button_Firmware_Send_Click);
            // 
            // button_Firmware_Select
            // 
            resources.ApplyResources(this.button_Firmware_Select, "button_Firmware_Select");
            this.button_Firmware_Select.Name = "button_Firmware_Select";
            this.button_Firmware_Select.UseVisualStyleBackColor = true;
            this.button_Firmware_Select.Click += new System.EventHandler(this.button_Firmware_Select_Click);
            // 
            // button_Firmware_Clear
            // 
            resources.ApplyResources(this.button_Firmware_Clear, "button_Firmware_Clear");
            this.button_Firmware_Clear.Name = "button_Firmware_Clear";
            this.button_Firmware_Clear.UseVisualStyleBackColor = true;
            this.button_Firmware_Clear.Click += new System.EventHandler(this.button_Firmware_Clear_Click);
            // 
            // checkBox_DownloadToMemory
            // 
            resources.ApplyResources(this.checkBox_DownloadToMemory, "checkBox_DownloadToMemory");
            this.checkBox_DownloadToMemory.Name = "checkBox_DownloadToMemory";
            this.checkBox_DownloadToMemory.UseVisualStyleBackColor = true;
            // 
            // listView_Firmware
            // 
            this.listView_Firmware.CheckBoxes = true;
            resources.ApplyResources(this.listView_Firmware, "listView_Firmware");
            this.listView_Firmware.FullRowSelect = true;
            this.listView_Firmware.Name = "listView_Firmware";
            this.listView_Firmware.ShowItemToolTips = true;
            this.listView_Firmware.UseCompatibleStateImageBehavior = false;
            this.listView_Firmware.View = System.Windows.Forms.View.Details;
            // 
            // PageDownload
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl_Download);
            this.Name = "PageDownload";
            this.tabControl_Download.ResumeLayout(false);
            this.tabPage_Firmware.ResumeLayout(false);
            this.splitContainer_Firmware.Panel1.ResumeLayout(false);
            this.splitContainer_Firmware.Panel1.PerformLayout();
            this.splitContainer_Firmware.Panel2.ResumeLayout(false);
            this.splitContainer_Firmware.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The settings are loaded here rather than on Load: FormMain adds the file of "-f" before
        /// the page is first shown, and a load after that would clear it from the list.
        /// </summary>
        public PageDownload(FormMain parent)
        {
            // The controls must exist before InitPage and SetPageCallBack use them.
            // SetPageCallBack runs before LoadSetting, and the table it builds names
            // LoadSetting_Firmware as this tab's loader.
            InitializeComponent();

            this.InitPage(parent);

            this.SetPageCallBack();

            this.LoadSetting();
        }

        private void SetPageCallBack()
        {
            // One entry per tab, and the firmware tab is the only one. Its Filter is the same
            // resource string the Select dialog uses.
            this.pageCallBack = new PageCallBackFunction[]
            {
                // Firmware下載界面
                new PageCallBackFunction()
                {
                    TabPageName = "tabPage_Firmware",
                    TabControl = this.tabPage_Firmware,
                    SplitUpDown = this.splitContainer_Firmware,
                    SplitLeftRight = null,
                    Visible = true,

                    LoadSetting = this.LoadSetting_Firmware,
                    SaveSetting = this.SaveSetting_Firmware,

                    SendClick = this.button_Firmware_Send_Click,
                    ClearClick = this.button_Firmware_Clear_Click,
                    SelectClick = this.button_Firmware_Select_Click,

                    ListViewObj = this.listView_Firmware,
                    Filter = GetResourceString.GetString("FILTER_FIRMWARE"),
                }
            };

            this.SetTabPageSize(this.tabControl_Download);
        }

        /// <summary>
        /// The firmware tab is the same for every emulation, so an emulation change leaves the
        /// page as it is.
        /// </summary>
        public void ChangePage(int emulation)
        {
        }

        /// <summary>
        /// A file has no printer to run the code in, so the option is offered for every port but
        /// FILE, and there Send always burns.
        /// </summary>
        public void ChangeDownloadToMemory()
        {
            this.checkBox_DownloadToMemory.Enabled = ("FILE" != this.parentForm.CurrentPortName);
        }

        /// <summary>
        /// A file that AnalyseAtmelBin does not accept is named in a message and not listed. A
        /// file already listed is replaced, so its row shows the header as the file is now.
        /// </summary>
        public void AddFirmwareFile(string fileName)
        {
            // A null result means the file was refused; otherwise the BinHead is read from the
            // start of the returned buffer.
            byte[] buffer = AnalyseAtmelBin.CheckAtmelBin(fileName);
            if (null == buffer)
            {
                MessageBox.Show(GetResourceString.GetString("MSG_NOT_ATMEL_BIN_BE_FOUND") + Environment.NewLine + fileName, FormMain.appTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            BinHead head = (BinHead)ConvertFunction.ByteArrayToStructure(buffer, typeof(BinHead), 0);
            // The full path is the row key, so the same file given by a relative path still finds
            // its earlier row. When no row has that key, RemoveByKey removes nothing.
            fileName = Path.GetFullPath(fileName);
            this.listView_Firmware.Items.RemoveByKey(fileName);
            // The version bytes are zero padded, so trailing NULs are cut: the text V1.02 followed
            // by eleven zero bytes shows as V1.02.
            this.AddItemToListView(new ViewItem_Bin()
            {
                Text = Path.GetFileName(fileName),
                ToolTipText = fileName,
                Checked = true,
                Type = head.type,
                SubType = head.subtype,
                FlashAddr = head.flashaddr,
                FlashBackupAddr = head.flashbackupaddr,
                MemoryAddr = head.memoryaddr,
                Size = head.size,
                UncompressSize = head.uncompresssize,
                Version = Encoding.ASCII.GetString(head.version).TrimEnd('\0'),
            });
        }

        /// <summary>
        /// The row is keyed by the full path and keeps its ViewItem_Bin in Tag for SaveSetting.
        /// </summary>
        private void AddItemToListView(ViewItem_Bin viewItem)
        {
            ListViewItem item = new ListViewItem();
            // Name is the key that AddFirmwareFile removes by, and Tag holds the data
            // SaveSetting_Firmware writes back.
            item.Name = viewItem.ToolTipText;
            item.Text = viewItem.Text;
            item.ToolTipText = viewItem.ToolTipText;
            item.Checked = viewItem.Checked;
            item.Tag = viewItem;
            // A font image may carry a subtype that has no name (e.g. SUBTYPE_SPECIAL); its number
            // is shown instead.
            item.SubItems.AddRange(new string[] {
                GetResourceString.GetString(Constant.strAtmelType[viewItem.Type]),
                (viewItem.SubType < Constant.strAtmelSubType.Length) ? GetResourceString.GetString(Constant.strAtmelSubType[viewItem.SubType]) : viewItem.SubType.ToString(),
                string.Format("0x{0:X8}", viewItem.FlashAddr),
                string.Format("0x{0:X8}", viewItem.FlashBackupAddr),
                string.Format("0x{0:X8}", viewItem.MemoryAddr),
                viewItem.Size.ToString(),
                viewItem.UncompressSize.ToString(),
                viewItem.Version
            });
            this.listView_Firmware.Items.Add(item);
        }

        /// <summary>
        /// Rebuilds the rows from the saved ViewItem_Bin data without reading the files again, so
        /// each row shows the header as it was when it was saved.
        /// </summary>
        private void LoadSetting_Firmware(ref XML paraValue)
        {
            // Redrawing waits until EndUpdate, so the list repaints once after every column and
            // row is in.
            this.listView_Firmware.BeginUpdate();
            // ListView.Clear removes columns and items alike, so the columns are added again on
            // every load.
            this.listView_Firmware.Clear();
            foreach (string title in firmwareColumns)
            {
                this.listView_Firmware.Columns.Add(GetResourceString.GetString(title), 86);
            }
            // With nothing saved the list is null, and the page starts with columns but no rows.
            if (null != paraValue.Download_Firmware_List)
            {
                foreach (ViewItem_Bin viewItem in paraValue.Download_Firmware_List)
                {
                    this.AddItemToListView(viewItem);
                }
            }
            this.listView_Firmware.EndUpdate();

            this.checkBox_DownloadToMemory.Text = GetResourceString.GetString("MSG_DOWNLOAD_TO_MEMORY_AND_EXECUTE");
            this.checkBox_DownloadToMemory.Checked = paraValue.Download_Firmware_CheckedDownloadToMemory;
            // This runs after Checked is restored, so on a FILE port the box is greyed but keeps
            // its saved state. Send ignores that state because it tests Enabled as well.
            this.ChangeDownloadToMemory();
        }

        private void SaveSetting_Firmware()
        {
            // This only updates setting.AppInfo in memory; nothing here writes it out.
            XML appInfo = this.setting.AppInfo;
            List<ViewItem_Bin> list = new List<ViewItem_Bin>();
            foreach (ListViewItem item in this.listView_Firmware.Items)
            {
                ViewItem_Bin viewItem = item.Tag as ViewItem_Bin;
                // The user may have ticked or cleared the row since it was added, so its check
                // state is copied into the stored item. Rows keep their list order.
                viewItem.Checked = item.Checked;
                list.Add(viewItem);
            }
            appInfo.Download_Firmware_List = list.ToArray();
            appInfo.Download_Firmware_CheckedDownloadToMemory = this.checkBox_DownloadToMemory.Checked;
        }

        private void button_Firmware_Select_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = GetResourceString.GetString("FILTER_FIRMWARE");
            // Each chosen file goes through AddFirmwareFile, so a refused file shows its own
            // message and the others are still added.
            dialog.Multiselect = true;
            if (DialogResult.OK == dialog.ShowDialog())
            {
                foreach (string fileName in dialog.FileNames)
                {
                    this.AddFirmwareFile(fileName);
                }
            }
            dialog.Dispose();
        }

        private void button_Firmware_Clear_Click(object sender, EventArgs e)
        {
            // The list is cleared only after Yes; the change reaches the settings at the next
            // SaveSetting_Firmware.
            if (DialogResult.Yes == MessageBox.Show(GetResourceString.GetString("MSG_CLEAR_LIST"), FormMain.appTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                this.listView_Firmware.Items.Clear();
            }
        }

        /// <summary>
        /// The checked files are checked again, since they may have changed on disk since they
        /// were listed; if any is refused nothing is sent.
        /// </summary>
        private void button_Firmware_Send_Click(object sender, EventArgs e)
        {
            List<string> files = new List<string>();
            List<string> names = new List<string>();
            foreach (ListViewItem item in this.listView_Firmware.CheckedItems)
            {
                // ToolTipText holds the full path to send, and Text only the file name that goes
                // into the progress line.
                files.Add(item.ToolTipText);
                names.Add(item.Text);
            }
            if (0 == files.Count)
            {
                MessageBox.Show(GetResourceString.GetString("MSG_NO_FILE_BE_SELECTED"), FormMain.appTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A disabled box (FILE port) makes this false whatever its Checked state, so the
            // images are burnt there.
            this.sendToMemory = this.checkBox_DownloadToMemory.Enabled && this.checkBox_DownloadToMemory.Checked;
            // The worker sends this object's QueueBuffer, built for the chosen mode.
            AnalyseAtmelBin bin = new AnalyseAtmelBin(files.ToArray(), this.sendToMemory);
            if (!bin.IsAtmelBin())
            {
                MessageBox.Show(GetResourceString.GetString("MSG_NOT_ATMEL_BIN_BE_FOUND") + Environment.NewLine + string.Join(Environment.NewLine, bin.InvalidFileNames), FormMain.appTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.progressMessage = string.Format(GetResourceString.GetString("FORMAT_FIRMWARE_DOWNLOAD"), string.Join(", ", names));

            ProgressForm dialog = new ProgressForm();
            dialog.DoWork += new ProgressForm.DoWorkEventHandler(CallBack_SendFirmware);
            dialog.Argument = bin;
            dialog.Text = GetResourceString.GetString(this.sendToMemory ? "MSG_DOWNLOAD_TO_MEMORY_AND_EXECUTE" : "MSG_DOWNLOAD_AND_BURN");
            dialog.MessageBoxCaption = FormMain.appTitle;
            dialog.AddDateTimeInfo = this.parentForm.AddDateTimeInfo;
            // Abort from the progress dialog closes the current connection.
            if (DialogResult.Abort == dialog.ShowDialog())
            {
                this.parentForm.CloseInterface(this.parentForm.CurrentConnection, false, false);
            }
            dialog.Dispose();
        }

        /// <summary>
        /// One pass per printer of the port, as FormMain.CallBack_SendData does, ended when
        /// CreateInterface gives index -1. The queue (command first, then the images) goes out in
        /// chunks of MaxBufferSize; after a burn, a port that can read asks for the burn status.
        /// </summary>
        private void CallBack_SendFirmware(ProgressForm sender, DoWorkEventArgs e)
        {
            FormMain myForm = this.parentForm;
            AnalyseAtmelBin bin = sender.Argument as AnalyseAtmelBin;
            // The byte total across the whole queue drives the progress bar. For example, a
            // 30-byte command and images of 1000 and 2000 bytes give 3030.
            int total = bin.QueueBuffer.Sum(buffer => buffer.Length);
            IPrinterConnection connection = null;
            string progressInfo = "";
            try
            {
                int index = -1;
                while (true)
                {
                    // Each pass first closes the previous printer's connection and clears the
                    // variable, so finally never closes one twice.
                    myForm.CloseInterface(connection, false, true);
                    connection = null;
                    try
                    {
                        // The index is moved past the last printer and then adjusted by
                        // ModifyPortListIndex. CreateInterface sets it to -1 once no printer is
                        // left, which ends the worker.
                        index++;
                        index = myForm.ModifyPortListIndex(ref index);
                        progressInfo = String.Format("[{0}], {1}, ", myForm.ConvertProgressInfo(index), this.progressMessage);
                        connection = myForm.CreateInterface(false, true, true, ref index, myForm.setting.AppInfo.Menu_ReadTimeout, myForm.setting.AppInfo.Menu_WriteTimeout, false);
                    }
                    catch (Exception ex)
                    {
                        // A failed address is reported and skipped.
                        sender.SetErrorProgress(CombineString.ExceptionForProgressBar(progressInfo, ShowException.GetExceptionMessage(ex)));
                        continue;
                    }
                    if (-1 == index)
                        return;
                    // A printer that gave no connection is skipped without a progress line.
                    if (null == connection)
                        continue;
                    sender.SetProgress(0, CombineString.StartMessageForProgressBar(progressInfo));

                    // CreateInterface opens a device in SAM-BA boot mode only on USB.
                    string result = null;
                    string succeed = CombineString.SucceedMessageForProgressBar(progressInfo);
                    // Only a USB device that ATMEL_Control recognises gets the boot monitor path;
                    // every other connection receives the raw queue.
                    if ("USB" == myForm.CurrentPortName && ATMEL_Control.IsAtmelDevice(myForm.PortName, myForm.PortInfo))
                    {
                        result = this.SendFirmwareToMonitor(connection, bin);
                    }
                    else
                    {
                        int sent = 0;
                        foreach (byte[] buffer in bin.QueueBuffer)
                        {
                            // i is the offset within this buffer and sent the offset within the
                            // whole queue; both grow by count after each write. With MaxBufferSize
                            // 4096, a 10000-byte buffer goes out as 4096, 4096 and 1808 bytes.
                            for (int i = 0, count; i < buffer.Length; i += count, sent += count)
                            {
                                sender.SetProgress(sent, total);
                                // Cancel is checked before every chunk. It returns at once,
                                // without a burn status and without the remaining printers, and
                                // finally still closes the connection.
                                if (sender.CancellationPending)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                                count = Math.Min(myForm.MaxBufferSize, buffer.Length - i);
                                connection.Write(buffer, i, count);
                            }
                        }
                        // In memory mode, or on a port that cannot read, the run ends with the
                        // plain success text. A burn on a readable port waits for the status and
                        // reports the update as complete.
                        if (!this.sendToMemory && connection.CanRead)
                        {
                            result = this.GetBurnResult(connection);
                            succeed = progressInfo + GetResourceString.GetString("MSG_FIRMWARE_UPDATE_COMPLETE");
                        }
                    }

                    // A null result is success; any other text is shown as this printer's error,
                    // and the loop goes on to the next printer.
                    if (null == result)
                        sender.SetProgress(100, succeed);
                    else
                        sender.SetErrorProgress(CombineString.ExceptionForProgressBar(progressInfo, result));
                }
            }
            catch (Exception ex)
            {
                // An error outside the per-printer open, such as a write or status failure, ends
                // the whole run, not only the current printer.
                sender.SetErrorProgress(CombineString.ExceptionForProgressBar(progressInfo, ShowException.GetExceptionMessage(ex)));
            }
            finally
            {
                myForm.CloseInterface(connection, false, false);
            }
        }

        /// <summary>
        /// Asks for the burn status (a hex word of Constant.strBurnError bits). Returns null for 0,
        /// else the names of the bits that are set.
        /// </summary>
        private string GetBurnResult(IPrinterConnection connection)
        {
            // The reply is read as hex, so "0005" gives 5, with bits 0 and 2 set. Text that is not
            // hex throws into the worker's outer catch.
            uint status = Convert.ToUInt32(this.parentForm.GetResponse(connection, Constant.strSpecial + Constant.strBurnStatus, true), 16);
            // The exit bytes go out whatever the status, before it is judged.
            connection.Write(Constant.byteExit);
            if (0 == status)
                return null;
            string names = string.Join(", ", Constant.strBurnError.Where(data => 0 != (status & data.Value)).Select(data => GetResourceString.GetString(data.Name)));
            // A non-zero status with no bit listed in Constant.strBurnError is shown as unknown.
            return ("" == names) ? GetResourceString.GetString("STATUS_UNKNOWN") : names;
        }

        /// <summary>
        /// The same download through the chip's boot monitor (SAM-BA): the monitor's applet burns
        /// the images, or with the option the firmware (else the boot) image is loaded to its
        /// memory address and started. Returns null, or what failed.
        /// </summary>
        private string SendFirmwareToMonitor(IPrinterConnection connection, AnalyseAtmelBin bin)
        {
            string message;
            int diskSize;
            // If initialisation fails, nothing more runs and its message is the result.
            if (!ATMEL_Control.ATMEL_init(connection, this.setting.AppInfo.Download_Firmware_AtmelSystemBinPath, false, out message))
                return message;
            if (this.sendToMemory)
            {
                string name;
                // The firmware image is preferred; the boot image is used only when the queue
                // holds no firmware.
                byte[] code = bin.GetAtmelBinArray(BinType.FIRMWARE, out name) ?? bin.GetAtmelBinArray(BinType.BOOT, out name);
                if (null == code)
                {
                    message = GetResourceString.GetString("MSG_NOT_BOOT_OR_FW");
                }
                else
                {
                    BinHead head = (BinHead)ConvertFunction.ByteArrayToStructure(code, typeof(BinHead), 0);
                    // Marshal.SizeOf(BinHead) is 52 bytes with Pack = 1: 8 bytes from magic to
                    // compress, five 4-byte words, 16 version bytes and two CRCs. That is the
                    // length of the header in front of the code.
                    ATMEL_Control.ATMEL_download_code(code, Marshal.SizeOf(typeof(BinHead)), head.memoryaddr);
                    ATMEL_Control.ATMEL_code_start(head.memoryaddr);
                }
            }
            else if (!ATMEL_Control.ATMEL_burn_bin(bin.QueueBuffer, false, out message, out diskSize))
            {
                // A burn applet that did not load has released the monitor already and is named in
                // message; a failed write leaves message empty.
                if ("" != message)
                    return message;
                // A failed write leaves message empty, so a general failure text takes its place.
                message = GetResourceString.GetString("MSG_FAIL");
            }
            // Reached after success, after a missing image and after a failed write. An empty
            // message then means success and becomes null.
            ATMEL_Control.ATMEL_release();
            return ("" == message) ? null : message;
        }
    }
}

/*
 * Runs the main window's printer traffic over USB, serial, parallel, TCP, a list of TCP addresses
 * ("Multi-LAN") or an output file. The port kind lives in setting.AppInfo. CreateInterface builds
 * and opens the matching connection and, for TCP, may run a password exchange first. SendData and
 * GetParameter show a ProgressForm whose callbacks create a connection for each target in turn.
 * GetStatusData starts a BackgroundWorker that writes one command and keeps copying replies into a
 * RichTextBox until cancelled. GetResponse, GetTrashData and GetCommandResponse all read into the
 * one ReadDataBuffer, so only one exchange can run at a time. setting must be loaded in
 * FormMain_Load before any member that reads it is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Linq;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using Common_Method;
using System.Resources;
using BarcodePrinter_API;
using BarcodePrinter_API.Comm;
using System.Runtime.InteropServices;

namespace Printer_Utility
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Set in the constructor from AssemblyTitle and used as the caption of message boxes and
        /// dialogs.
        /// </summary>
        public static string appTitle;

        /// <summary>
        /// Not created by the constructor; FormLoadSetting assigns it on the first load, so members
        /// that read it throw NullReferenceException before FormMain_Load has run.
        /// </summary>
        public Setting setting;
        /// <summary>
        /// Set by CreateInterface when a connection opens and cleared by CloseInterface;
        /// StopGetStatusData and the Abort branches of SendData and GetParameter use it to find the
        /// open connection.
        /// </summary>
        public IPrinterConnection CurrentConnection;
        public FileStream CurrentStream;
        /// <summary>
        /// Shared receive buffer of MaxBufferSize bytes; its length also caps one GetResponse line
        /// and one GetCommandResponse record.
        /// </summary>
        public byte[] ReadDataBuffer;
        /// <summary>
        /// ASCII bytes of the latest command, stored by GetStatusData, SendData or GetParameter
        /// just before their worker or dialog starts, which then read it back.
        /// </summary>
        public byte[] SendDataBuffer;
        /// <summary>
        /// Called by CallBack_GetParameter once per received record with CurrentPage; a non-empty
        /// return string is shown as an error line on the progress dialog.
        /// </summary>
        public SetDataToPageObject SetDataToPage;
        /// <summary>
        /// When true, CallBack_GetParameter also queries printer info and sets the DPI combo box
        /// from it before reading parameters.
        /// </summary>
        public bool CheckDPI;
        public UserControl CurrentPage;
        /// <summary>
        /// Text placed after the port label in each progress line, in the form "[port], message, ".
        /// </summary>
        public string ProgressMessage;
        /// <summary>
        /// Width of the right-hand page area, computed once in the constructor from the designer
        /// layout.
        /// </summary>
        public int SubWindowsWidth;
        public int SubWindowsHeight;
        public RichTextBox RichText;
        /// <summary>
        /// Run by RunWorkerCompleted_GetStatusData on the UI thread when the status worker ends,
        /// whether it finished, failed or was cancelled.
        /// </summary>
        public VoidFunction WorkerCompleted;
        /// <summary>
        /// Size of ReadDataBuffer and of each write chunk in CallBack_SendData; 20000 bytes go out
        /// as 8192, 8192 and 3616.
        /// </summary>
        public int MaxBufferSize = 8192;

        /// <summary>
        /// False while page_Init rebuilds the pages; FormSaveSetting writes nothing while it is
        /// false, so a half-built form is never saved.
        /// </summary>
        private bool IsLoad;
        /// <summary>
        /// Command-line arguments; FormMain_Load handles only the two-argument form "-f path".
        /// </summary>
        private string[] args;
        private string portInfo;
        private ResourceManager resManager;
        /// <summary>
        /// Last status and error words given to GetStatusString; both at UInt32.MaxValue means the
        /// status is unknown.
        /// </summary>
        private uint printerErrStatus;
        private uint printerErrError;
        private BackgroundWorker getDataWorker;
        /// <summary>
        /// Index of the highlighted navigation item and of its page in pageSelectList; that item's
        /// ImageIndex is raised by one to show the "-select" icon.
        /// </summary>
        private int pageSelectIndex;
        private PageDownload pageDownload;
        private PageParameter pageParameter;
        private PageTool pageTool;
        private List<Control> pageSelectList = new List<Control>();
        /// <summary>
        /// Address and port pairs that already passed the password exchange in CreateInterface, so
        /// later connections to them skip it; entries are only added for the life of the form.
        /// </summary>
        private List<TCPDialog.TCPListItem> SB327AddressList = new List<TCPDialog.TCPListItem>();

        /// <summary>
        /// Windows message and device-event codes that WndProc checks for USB plug and unplug.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        // 自定義類別 USBdevicemanagement
        private DeviceManagement usbDeviceManagement = new DeviceManagement();

        // 用於判定HandleCreated事件將USBhandle
        private IntPtr usbEventHandle = IntPtr.Zero;


        /// <summary>
        /// Sets up buffers, the status worker and resource lookup. Settings and controls that
        /// depend on them are filled later in FormMain_Load, not here.
        /// </summary>
        public FormMain(string[] args)
        {
            // Raised only while starting up; the finally block of FormMain_Load lowers it to High.
            Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.RealTime;

            this.args = args;
            // Must run before the title is set and before the split container is measured below,
            // since those controls are created here.
            InitializeComponent();
            appTitle = AssemblyTitle;       //overwrite TEXT穩定
            this.Text = AssemblyTitle;

            ReadDataBuffer = new byte[MaxBufferSize];
            SendDataBuffer = null;
            CurrentConnection = null;
            CurrentStream = null;
            SetDataToPage = null;
            CurrentPage = null;

            // The MaxValue pair makes GetStatusString report "unknown" until a status has been
            // read.
            printerErrStatus = UInt32.MaxValue;
            printerErrError = UInt32.MaxValue;

            // Supports cancellation but not progress; StopGetStatusData cancels it and
            // DoWork_GetStatusData checks CancellationPending between steps.
            getDataWorker = new BackgroundWorker();
            getDataWorker.WorkerReportsProgress = false;
            getDataWorker.WorkerSupportsCancellation = true;
            getDataWorker.DoWork += new DoWorkEventHandler(DoWork_GetStatusData);
            getDataWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RunWorkerCompleted_GetStatusData);

            // Right panel width equals total width minus splitter distance minus splitter width;
            // for example 800 - 200 - 4 = 596.
            SubWindowsWidth = splitContainer_leftright.Size.Width - splitContainer_leftright.SplitterDistance - splitContainer_leftright.SplitterWidth;
            SubWindowsHeight = splitContainer_leftright.Size.Height;

            // Points GetResourceString at the application's string resources; resManager is used
            // later to reload the translated combo box items.
            GetResourceString.Set("Printer_Utility.Properties.Resources", GetType().Assembly);
            this.resManager = GetResourceString.GetResourceManager(GetType().FullName, GetType().Assembly);

            this.IsLoad = false;
        }


        #region Properties
        /// <summary>
        /// The port kind ("USB", "COM", "LPT", "LAN", "Multi-LAN" or "FILE") that every connection
        /// and progress method switches on. It is kept in setting, not read from the combo box, so
        /// it only changes when the port handler accepts the new text.
        /// </summary>
        public string CurrentPortName
        {
            get { return setting.AppInfo.Main_CurrentPortName; }
            private set { setting.AppInfo.Main_CurrentPortName = value; }
        }

        public string PortName
        {
            get { return toolStripLabel_PortName.Text; }
            private set { toolStripLabel_PortName.Text = value; }
        }

        /// <summary>
        /// The setter doubles each "&amp;" because a ToolStripLabel treats a single "&amp;" as a
        /// mnemonic marker; "A&amp;B" is shown through the text "A&amp;&amp;B".
        /// </summary>
        public string PortInfo
        {
            get { return portInfo; }
            private set
            {
                portInfo = value;
                toolStripLabel_Info.Text = portInfo.Replace("&", "&&");
            }
        }

        public bool AddDateTimeInfo
        {
            get { return setting.AppInfo.Menu_EnabledAddDateTimeInfo; }
            private set { setting.AppInfo.Menu_EnabledAddDateTimeInfo = value; }
        }

        public string ModelName
        {
            get { return toolStripComboBox_Model.Text; }
            private set { toolStripComboBox_Model.Text = value; }
        }

        public string Emulation
        {
            get { return toolStripComboBox_Emulation.Text; }
            private set { toolStripComboBox_Emulation.Text = value; }
        }

        /// <summary>
        /// Gives 0 when the combo box text matches no name in Constant.strEmulation.
        /// </summary>
        public int EmulationValue
        {
            get { return ConvertEmulationNameToValue(toolStripComboBox_Emulation.Text); }
            private set { toolStripComboBox_Emulation.Text = ConvertEmulationValueToName(value); }
        }

        /// <summary>
        /// Reads the DPI stored in setting, while DPIValue below reads the combo box; the two can
        /// differ until the DPI handler copies the combo text into setting.
        /// </summary>
        public int CurrentDPIValue
        {
            get { return ConvertDPINameToValue(setting.AppInfo.Main_CurrentDPI); }
            private set { setting.AppInfo.Main_CurrentDPI = ConvertDPIValueToName(value); }
        }

        public string DPI
        {
            get { return toolStripComboBox_DPI.Text; }
            private set { toolStripComboBox_DPI.Text = value; }
        }

        public int DPIValue
        {
            get { return ConvertDPINameToValue(toolStripComboBox_DPI.Text); }
            private set { toolStripComboBox_DPI.Text = ConvertDPIValueToName(value); }
        }

        /// <summary>
        /// Falls back to the executable's file name when the title attribute is missing or empty.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// Gives an empty string when there is no trademark attribute; FormMain_Load uses the
        /// result as a folder name.
        /// </summary>
        public string AssemblyTrademark
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTrademarkAttribute), false);
                if (attributes.Length == 0)
                    return "";
                return ((AssemblyTrademarkAttribute)attributes[0]).Trademark;
            }
        }
        #endregion


        #region override
        /// <summary>
        /// Registers for USB device notifications each time a window handle is created, so the
        /// registration follows a recreated handle. The returned registration handle is stored in
        /// usbEventHandle for OnHandleDestroyed.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
{
    try
    {
        base.OnHandleCreated(e);
        // 註冊USB裝置
        this.usbDeviceManagement.RegisterForDeviceNotifications(
            "USB",
            this.Handle,
            new Guid(Constant.USBDeviceUUID),
            ref this.usbEventHandle);
    }
    catch (Exception ex)
    {
        ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
    }
}

protected override void OnHandleDestroyed(EventArgs e)
{
    try
    {
        base.OnHandleDestroyed(e);
        this.usbDeviceManagement.UnregisterDeviceNotifications(this.usbEventHandle);
    }
    catch (Exception ex)
    {
        ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
    }
}

/// <summary>
/// With auto-detect on, a USB arrival or removal only starts timer_Main. timer_Main_Tick stops the
/// timer and runs detection once, so a burst of device messages leads to one rescan.
/// </summary>
protected override void WndProc(ref Message m)
{
    try
    {
        if (m.Msg == WM_DEVICECHANGE)
        {
            Console.WriteLine("WM_DEVICECHANGE");
            if (setting.AppInfo.Menu_EnabledAutoDetectUSB)
            {
                switch (m.WParam.ToInt32())
                {
                    case DBT_DEVICEARRIVAL:
                    case DBT_DEVICEREMOVECOMPLETE:
                        timer_Main.Start();
                        break;
                }
            }
        }
        // Every message, device change or not, still goes to the base handler for normal
        // processing.
        base.WndProc(ref m);
    }
    catch (Exception ex)
    {
        ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
    }
}
        #endregion


        #region Static Properties
        string MergeIPAddressAndPort(string ipAddress, int port)
        {
            string s = "";
            IPAddress address;
            if (IPAddress.TryParse(ipAddress, out address))
                if (AddressFamily.InterNetworkV6 == address.AddressFamily)
                    s = "[" + ipAddress + "]:" + port;
                else
                    s = ipAddress + ":" + port;
            return s;
        }

        /// <summary>
        /// Turns a status/error pair into display text and records the pair for later redraws. Both
        /// MaxValue gives "unknown", and both zero gives the first status entry. Otherwise the
        /// names of all matching error bits come first, joined by ", ". Status bit names are used
        /// only when no error name matched, and "unknown" is used if nothing matched at all.
        /// </summary>
        string GetStatusString(uint errStatus, uint errError)
        {
            string s = "";

            if (UInt32.MaxValue == errStatus && UInt32.MaxValue == errError)
            {
                s = GetResourceString.GetString("STATUS_UNKNOWN");
            }
            else if (0 == errStatus && 0 == errError)
            {
                s = GetResourceString.GetString(Constant.strStatus[0].Name);
            }
            else
            {
                if (0 != errError)
                    foreach (ErrorData data in Constant.strError)
                    {
                        // The uint is widened without sign extension before it is masked with each
                        // entry's bit value.
                        if (0 != ((long)(ulong)errError & data.Value))
                        {
                            if (0 != s.Length)
                                s += ", ";
                            s += GetResourceString.GetString(data.Name);
                        }
                    }

                if (0 != errStatus && String.IsNullOrEmpty(s))
                    foreach (ErrorData data in Constant.strStatus)
                    {
                        if (0 != ((long)(ulong)errStatus & data.Value))
                        {
                            if (0 != s.Length)
                                s += ", ";
                            s += GetResourceString.GetString(data.Name);
                        }
                    }

                if (String.IsNullOrEmpty(s))
                {
                    s = GetResourceString.GetString("STATUS_UNKNOWN");
                }
            }

            // Stored so that toolStrip_Init can redraw the status label in a new language without
            // asking the printer again.
            printerErrStatus = errStatus;
            printerErrError = errError;
            return s;
        }
        #endregion


        #region Public Method
        /// <summary>
        /// Clearing CurrentPortName first makes the port handler see a change, so it stops the
        /// status worker even when the same port name is selected again.
        /// </summary>
        public void SetComboBoxPortName(string portName)
        {
            setting.AppInfo.Main_CurrentPortName = "";
            toolStripComboBox_Port.Text = portName;
            toolStripComboBox_Port_SelectedIndexChanged(null, null);
        }
        #endregion


        #region SB327 TCP

        /// <summary>
        /// Linear search for an exact address and port match.
        /// </summary>
        public bool IsSB327(string address, int port)
        {
            foreach (TCPDialog.TCPListItem item in SB327AddressList)
            {
                if (item.Address == address && item.Port == port)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Callers add an entry only after IsSB327 returned false for that pair.
        /// </summary>
        public void AddSB327(string address, int port)
        {
            TCPDialog.TCPListItem newItem = new TCPDialog.TCPListItem();
            newItem.Address = address;
            newItem.Port = port;
            SB327AddressList.Add(newItem);
        }
        #endregion  


        #region Create & Close Interface
        #region Create Interface
        /// <summary>
        /// Creates and opens one connection. It runs only when index is 0 or the port is Multi-LAN;
        /// any other index is set to -1 and null is returned. A single-port caller that loops with
        /// index++ therefore stops after one pass. For Multi-LAN, index picks the address entry,
        /// and an out-of-range index also gives -1. On success the connection is stored in
        /// CurrentConnection.
        /// </summary>
        public IPrinterConnection CreateInterface(bool mustRead, bool supportMultiLan, bool supportSAMBA, ref int index, int readTimeout, int writeTimeout, bool showException)
        {
            bool IsSucceed = false;
            IPrinterConnection connection = null;
            // Callers that cannot work with several addresses get a warning, index -1 and null.
            if (!supportMultiLan)
                if ("Multi-LAN" == CurrentPortName)
                {
                    MessageBox.Show(GetResourceString.GetString("MSG_NO_SUPPORT_MULTI_LAN_TO_READ"), appTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    index = -1;
                    return null;
                }
            if (0 == index || "Multi-LAN" == CurrentPortName)
            {
                try
                {
                    switch (CurrentPortName)
                    {
                        case "USB":
                            // A non-Atmel device opens with the flag true. An Atmel device opens
                            // with false only when supportSAMBA is set; otherwise a warning is
                            // shown and no connection is made.
                            if (!Atmel_Module.ATMEL_Control.IsAtmelDevice(PortName, PortInfo))
                                connection = new USBConnection(PortInfo, true);
                            else if (supportSAMBA)
                                connection = new USBConnection(PortInfo, false);
                            else
                                MessageBox.Show(GetResourceString.GetString("MSG_ONLY_SUPPORT_SAM_BA_MODE"), appTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        case "COM":
                            connection = new SerialConnection(PortName, setting.AppInfo.Main_BaudRate, setting.AppInfo.Main_Parity, setting.AppInfo.Main_DataBits, setting.AppInfo.Main_StopBits, setting.AppInfo.Main_Handshake);
                            break;
                        case "LPT":
                            connection = new ParallelConnection(PortName);
                            break;
                        case "LAN":
                            connection = new TCPConnection(setting.AppInfo.Main_LAN_Address, setting.AppInfo.Main_LAN_PortNumber);
                            break;
                        case "Multi-LAN":
                            if (null != setting.AppInfo.Main_MultiLAN_AddressList && -1 != index && index < setting.AppInfo.Main_MultiLAN_AddressList.Count())
                            {
                                connection = new TCPConnection(setting.AppInfo.Main_MultiLAN_AddressList[index].Address, setting.AppInfo.Main_MultiLAN_AddressList[index].Port);
                            }
                            else
                            {
                                index = -1;
                                connection = null;
                            }
                            break;
                        case "FILE":
                            connection = new FileStreamConnection(PortInfo);
                            break;
                        default:
                            break;
                    }

                    if (null != connection)
                    {
                        // A file target cannot be read back, so the must-read check is skipped for
                        // it.
                        if ("FILE" != CurrentPortName)
                        {
                            if (mustRead)
                                if (!connection.CanRead)
                                {
                                    connection = null;
                                    MessageBox.Show(GetResourceString.GetString("MSG_NOT_BI_TRANSMISSIONS"), appTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return null;
                                }
                        }

                        // Short 500 ms timeouts are used for opening and for the password
                        // exchange; the caller's timeouts replace them once these succeed.
                        connection.WriteTimeout = 500;
                        connection.ReadTimeout = 500;
                        connection.Open();
                        // For a TCP target not yet in SB327AddressList, pending bytes are drained
                        // and the value for command number 3032 is queried. A value of 1 or 2
                        // starts the password dialog.
                        if ("LAN" == CurrentPortName || "Multi-LAN" == CurrentPortName)
                        {
                            TCPConnection nc = connection as TCPConnection;
                            if (!IsSB327(nc.Address.ToString(), nc.Port))
                            {
                                // Trash Data
                                GetTrashData(connection);
                                int command = 3032;
                                UInt32 value = 0;

                                string cmd = ArgCommand.Setnvrr(command);
                                string response = GetResponse(connection, cmd, true);
                                // The first reply line is a decimal count of records that follow.
                                List<ReceiveFormat> info = GetCommandResponse(connection, Convert.ToInt32(response, 10));
                                foreach (ReceiveFormat ptrData in info)
                                {
                                    if (ptrData.Command == command)
                                    {
                                        value = ByteStringConverter.ToUInt32(ptrData.Data);
                                        break;
                                    }
                                }
                                if (1 == value || 2 == value)
                                {
                                    string message = ("LAN" == CurrentPortName) ? PortInfo : ConvertProgressInfo(index);
                                    // The second argument is true only when the queried value is
                                    // 1.
                                    UserPassword dialog = new UserPassword(message, 1 == value);
                                    dialog.Text = appTitle;
                                    do
                                    {
                                        DialogResult result = dialog.ShowDialog();
                                        if (result != DialogResult.OK)
                                            throw new Exception(DialogResult.Cancel.ToString());

                                        cmd = ArgCommand.SB327(dialog.Password, dialog.NewPassword);
                                        response = GetResponse(connection, cmd, true);
                                        // The reply is read as hex; 0 ends the loop and the
                                        // address is remembered, and any other value shows the
                                        // dialog again. Cancel throws, which leads to the catch
                                        // and the finally below.
                                        UInt32 reply = Convert.ToUInt32(response, 16);
                                        if (0 == reply)
                                            break;
                                    } while (true);
                                    AddSB327(nc.Address.ToString(), nc.Port);
                                }
                            }
                        }
                        // Non-negative values are seconds and become milliseconds, so 5 becomes
                        // 5000. Negative values such as the -1 stored for the first menu item pass
                        // through unchanged.
                        connection.WriteTimeout = writeTimeout * ((writeTimeout >= 0) ? 1000 : 1);
                        connection.ReadTimeout = readTimeout * ((readTimeout >= 0) ? 1000 : 1);
                        CurrentConnection = connection;
                        IsSucceed = true;
                    }
                }
                catch (BarcodePrinterReadTimeoutException)
                {
                    // A read timeout anywhere in this block is reported with the
                    // MSG_NOT_SUPPORT_SB327 text instead of the timeout itself.
                    Exception ex = new Exception(GetResourceString.GetString("MSG_NOT_SUPPORT_SB327"));
                    if (showException)
                        ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
                    else
                        throw ex;
                }
                catch (Exception ex)
                {
                    // With showException set, the error is shown and null is returned. Otherwise
                    // it is rethrown to the caller, and the progress callbacks write it as an
                    // error line.
                    if (showException)
                        ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
                    else
                        throw;
                }
                finally
                {
                    // Any path that did not reach IsSucceed closes the half-opened connection, so
                    // a failure never leaves it open.
                    if (!IsSucceed && null != connection)
                    {
                        connection.Close();
                        connection = null;
                    }
                }

                return connection;
            }
            else
            {
                index = -1;
                return null;
            }
        }

        /// <summary>
        /// Simpler variant for USB (non-Atmel devices only) and LAN, selected by CurrentPortName.
        /// It sets the caller's timeouts before Open and has no password exchange. Other port kinds
        /// give null.
        /// </summary>
        public IPrinterConnection CreateInterface(string portname, string portinfo, int readTimeout, int writeTimeout, bool showException)
        {
            bool IsSucceed = false;
            IPrinterConnection connection = null;
            try
            {
                switch (CurrentPortName)
                {
                    case "USB":
                        if (!Atmel_Module.ATMEL_Control.IsAtmelDevice(portname, portinfo))
                            connection = new USBConnection(portinfo, true);
                        break;
                    case "LAN":
                        connection = new TCPConnection(setting.AppInfo.Main_LAN_Address, setting.AppInfo.Main_LAN_PortNumber);
                        break;
                    default:
                        break;
                }

                if (null != connection)
                {
                    connection.WriteTimeout = writeTimeout * ((writeTimeout >= 0) ? 1000 : 1);
                    connection.ReadTimeout = readTimeout * ((readTimeout >= 0) ? 1000 : 1);
                    connection.Open();
                    CurrentConnection = connection;
                    IsSucceed = true;
                }
            }
            catch (Exception ex)
            {
                if (showException)
                    ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
                else
                    throw;
            }
            finally
            {
                if (!IsSucceed && null != connection)
                {
                    connection.Close();
                    connection = null;
                }
            }

            return connection;
        }

        /// <summary>
        /// Closes a connection and clears CurrentConnection; it does nothing for null.
        /// </summary>
        public void CloseInterface(IPrinterConnection connection, bool showException, bool throwException)
        {
            if (null == connection)
			    return;
            try
            {
                // Cleared before Close so that CurrentConnection is null even if Close throws.
                CurrentConnection = null;
                connection.Close();
            }
            catch (BarcodePrinterGeneralException) { }
            catch (Exception ex)
            {
                // BarcodePrinterGeneralException is ignored. Other errors are shown, rethrown, or
                // dropped, depending on the two flags in that order.
                if (showException)
                {
                    ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
                }
                else if (throwException)
                    throw;

            }
        }
        #endregion
        #endregion


        #region Convert
        //dpi mm inch
        public UnitType ConvertValueToUnitType(UnitTypeData[] datalist, int value)
        {
            // Returns the unit whose command equals value, or mm when none matches.
            foreach (UnitTypeData item in datalist)
            {
                if (item.Command == value)
                    return item.Type;
            }

            return UnitType.mm;
        }

        public int ConvertUnitTypeToValue(UnitTypeData[] datalist, UnitType type)
        {
            foreach (UnitTypeData item in datalist)
            {
                if (item.Type == type)
                    return item.Command;
            }

            // -1 means the unit type is not in the list.
            return -1;
        }

        //dpi
        public string ConvertDPIValueToName(int value)
        {
            foreach (DPIData item in Constant.strDPI)
            {
                if (item.Value == value)
                    return item.Name;
            }

            // An empty string means no DPI entry has this value; ConvertDPINameToValue uses 0 for
            // an unknown name.
            return "";
        }

        public int ConvertDPINameToValue(string name)
        {
            foreach (DPIData item in Constant.strDPI)
            {
                if (item.Name == name)
                    return item.Value;
            }

            return 0;
        }

        //emulation
        public string ConvertEmulationValueToName(int value)
        {
            foreach (EmulationData item in Constant.strEmulation)
            {
                if (item.Value == value)
                    return item.Name;
            }

            // An empty string means no emulation entry has this value; the reverse lookup below
            // uses 0 for an unknown name.
            return "";
        }

        public int ConvertEmulationNameToValue(string name)
        {
            foreach (EmulationData item in Constant.strEmulation)
            {
                if (item.Name == name)
                    return item.Value;
            }

            return 0;
        }

        //port index
        public int ModifyPortListIndex(ref int index)
        {
            switch (CurrentPortName)
            {
                case "USB":
                case "COM":
                case "LPT":
                case "LAN":
                case "FILE":
                    break;
                case "Multi-LAN":
                    if (null != setting.AppInfo.Main_MultiLAN_AddressList)
                    {
                        while (index < setting.AppInfo.Main_MultiLAN_AddressList.Count() && false == setting.AppInfo.Main_MultiLAN_AddressList[index].Checked)
                        {
                            index++;
                        }
                        if (index >= setting.AppInfo.Main_MultiLAN_AddressList.Count())
                            index = -1;
                    }
                    else
                    {
                        index = -1;
                    }
                    break;
                default:
                    break;
            }
            return index;
        }

        //progress
        public string ConvertProgressInfo(int index)
        {
            string s = "";
            switch (CurrentPortName)
            {
                case "USB":
                    s = CurrentPortName;
                    break;
                case "COM":
                    s = PortName;
                    break;
                case "LPT":
                    s = PortName;
                    break;
                case "LAN":
                    s = PortInfo;
                    break;
                case "Multi-LAN":
                    if (null != setting.AppInfo.Main_MultiLAN_AddressList && -1 != index && index < setting.AppInfo.Main_MultiLAN_AddressList.Count())
                    {
                        s = MergeIPAddressAndPort(setting.AppInfo.Main_MultiLAN_AddressList[index].Address, setting.AppInfo.Main_MultiLAN_AddressList[index].Port);
                    }
                    else
                    {
                        s = "";
                    }
                    break;
                case "FILE":
                    s = CurrentPortName;
                    break;
                default:
                    break;
            }
            return s;
        }
        #endregion


        #region Echo
        /// <summary>
        /// Waits on the UI thread until the worker finishes. The loop also ends once
        /// CurrentConnection is null, so the wait cannot hang when no connection is held. It keeps
        /// the UI thread's messages going, since the worker shows what it reads through Invoke.
        /// </summary>
        public void StopGetStatusData()
        {
            if (getDataWorker.IsBusy)
            {
                // CancelAsync only sets CancellationPending; the worker notices it at its next
                // check, which comes at least every 100 ms while it waits for data.
                getDataWorker.CancelAsync();
                while (true == getDataWorker.IsBusy && null != CurrentConnection)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Stores the command bytes, target text box and completion callback in fields for the
        /// worker, then starts it with this form as its argument. Starting it while it is still
        /// busy throws, and that error is shown here.
        /// </summary>
        public void GetStatusData(string source, RichTextBox editObject, VoidFunction workerCompleted)
        {
            try
            {
                SendDataBuffer = Encoding.ASCII.GetBytes(source);
                RichText = editObject;
                WorkerCompleted = workerCompleted;
                Debug.Assert(false == getDataWorker.IsBusy);
                getDataWorker.RunWorkerAsync(this);
            }
            catch (Exception ex)
            {
                ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs on the worker thread. It opens the single port (Multi-LAN refused), drains stale
        /// bytes, writes the command, then reads until cancelled or an error occurs. Each read is
        /// appended to RichText through Invoke. The finally block always closes the connection.
        /// </summary>
        void DoWork_GetStatusData(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            FormMain myForm = e.Argument as FormMain;
            byte[] sendbuf = myForm.SendDataBuffer;
            byte[] readbuf = myForm.ReadDataBuffer;
            IPrinterConnection connection = null;

            string progressFormat = "[{0}], {1}, ";
            string progressInfo = "";
            int index = 0;
            try
            {
                index = myForm.ModifyPortListIndex(ref index);
                progressInfo = String.Format(progressFormat, myForm.ConvertProgressInfo(index), myForm.ProgressMessage);
                connection = myForm.CreateInterface(true, false, false, ref index, myForm.setting.AppInfo.Menu_ReadTimeout, myForm.setting.AppInfo.Menu_WriteTimeout, true);
                if (null == connection)
                    return;
            }
            catch (Exception ex)
            {
                if (null != ex)
                    ShowException.Show(myForm.Name, MethodBase.GetCurrentMethod().Name, ex);
                return;
            }
            try
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Stale bytes are removed before the write so they do not show up as part of the
                // reply.
                myForm.GetTrashData(connection);
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                connection.Write(sendbuf);
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                if (connection.CanRead)
                {
                    VoidFunction appendHandler = null;
                    VoidFunction scrollHandler = null;
                    int count = 0;
                    int msecond = 0;
                    while (true)
                    {
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        connection.WaitForData(100);
                        // Waits up to 100 ms for input, then reads as many bytes as fit in the
                        // buffer.
                        if (0 != connection.BytesAvailable())
                        {
                            count = connection.Read(readbuf, 0, readbuf.Length);
                            // The one delegate is reused; it reads the current count and buffer
                            // when it runs. Invoke waits for the UI thread, so the buffer is not
                            // refilled before it has been appended.
                            if (appendHandler == null)
                                appendHandler = new VoidFunction(() => { myForm.RichText.AppendText(System.Text.Encoding.ASCII.GetString(readbuf, 0, count)); });
                            this.Invoke(appendHandler);
                        }
                        msecond += 100;
                        // About every 1000 ms (10 waits of 100 ms) the view scrolls to the caret
                        // if the latest read returned data, then the counters reset.
                        if (100 * 10 <= msecond)
                        {
                            if (0 != count)
                            {
                                if (scrollHandler == null)
                                    scrollHandler = new VoidFunction(() => { myForm.RichText.ScrollToCaret(); });
                                this.Invoke(scrollHandler);
                            }
                            count = 0;
                            msecond = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (null != ex)
                    ShowException.Show(myForm.Name, MethodBase.GetCurrentMethod().Name, ex);
                return;
            }
            finally
            {
                // Closing also clears CurrentConnection, which releases the wait loop in
                // StopGetStatusData.
                myForm.CloseInterface(connection, false, false);
            }
        }

        /// <summary>
        /// Runs on the UI thread. WorkerCompleted is called in every case, so it must have been set
        /// by GetStatusData.
        /// </summary>
        void RunWorkerCompleted_GetStatusData(object sender, RunWorkerCompletedEventArgs e)
        {
            if (null != e.Error)
            {
            }
            else if (e.Cancelled)
            {
                //it's ok
            }

            WorkerCompleted();
        }
        #endregion


        #region SendData
        /// <summary>
        /// Sends one command string to every target through a modal ProgressForm. ShowDialog
        /// returns only after CallBack_SendData has finished or the dialog has closed. An Abort
        /// result closes any connection still held.
        /// </summary>
        public void SendData(string source, bool isParameter, string progressMessage)
        {
            try
            {
                SendDataBuffer = Encoding.ASCII.GetBytes(source);
                ProgressForm dialog = new ProgressForm();
                dialog.DoWork += new ProgressForm.DoWorkEventHandler(CallBack_SendData);
                dialog.Argument = this;
                dialog.DefaultStatusText = GetResourceString.GetString("MSG_PLEASE_WAIT");
                dialog.CancellingText = GetResourceString.GetString("MSG_CANCEL_OPERATION");
                if (isParameter)
                {
                    dialog.Text = GetResourceString.GetString("TITLE_SEND_PRINTER_PARAMETER");
                    // An empty progressMessage falls back to a default title for parameter or
                    // command sends.
                    ProgressMessage = (String.IsNullOrEmpty(progressMessage)) ? GetResourceString.GetString("TITLE_SEND_PARAMETER") : progressMessage;
                }
                else
                {
                    dialog.Text = GetResourceString.GetString("TITLE_SEND_COMMAND");
                    ProgressMessage = (String.IsNullOrEmpty(progressMessage)) ? GetResourceString.GetString("TITLE_SEND_COMMAND") : progressMessage;
                }
                dialog.MessageBoxCaption = appTitle;
                dialog.AddDateTimeInfo = AddDateTimeInfo;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    // Nothing
                }
                else if (result == DialogResult.Abort)
                {
                    Debug.Assert(null == CurrentStream);
                    CloseInterface(CurrentConnection, false, false);
                }
                else if (result == DialogResult.OK)
                {
                }
            }
            catch (Exception ex)
            {
                ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
            }
            finally
            {
                Debug.Assert(null == CurrentStream);
                Debug.Assert(null == CurrentConnection);
            }
        }

        /// <summary>
        /// Loops over targets: index starts at -1 and becomes 0 on the first pass. For a single
        /// port the second pass gets -1 from CreateInterface and returns. For Multi-LAN each
        /// checked address is sent to in turn, and a failure to connect is written as an error line
        /// before the loop moves to the next address.
        /// </summary>
        void CallBack_SendData(ProgressForm sender, DoWorkEventArgs e)
        {
            FormMain myForm = sender.Argument as FormMain;
            byte[] sendbuf = myForm.SendDataBuffer;
            IPrinterConnection connection = null;

            string progressFormat = "[{0}], {1}, ";
            string progressInfo = "";
            try
            {
                int index = -1;
                while (true)
                {
                    if (null != connection)
                    {
                        // The previous target's connection is closed with throwException set, so a
                        // close failure goes to the outer catch and ends the run.
                        myForm.CloseInterface(connection, false, true);
                        connection = null;
                    }
                    try
                    {
                        index++;
                        index = myForm.ModifyPortListIndex(ref index);
                        progressInfo = String.Format(progressFormat, myForm.ConvertProgressInfo(index), myForm.ProgressMessage);
                        connection = myForm.CreateInterface(false, true, false, ref index, myForm.setting.AppInfo.Menu_ReadTimeout, myForm.setting.AppInfo.Menu_WriteTimeout, false);
                    }
                    catch (Exception ex)
                    {
                        if (null != ex)
                            sender.SetErrorProgress(CombineString.ExceptionForProgressBar(progressInfo, ShowException.GetExceptionMessage(ex)));
                        continue;
                    }
                    if (-1 == index)
                        return;
                    // A null connection with a valid index, such as the Atmel warning case, skips
                    // to the next index.
                    if (null == connection)
                        continue;
                    if (sender.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    sender.SetProgress(0, CombineString.StartMessageForProgressBar(progressInfo));
                    if (sender.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Writes in MaxBufferSize chunks and reports progress before each chunk; 20000
                    // bytes go out at offsets 0, 8192 and 16384.
                    for (int i = 0, count; i < sendbuf.Length; i += count)
                    {
                        sender.SetProgress(i, sendbuf.Length);
                        if (sender.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        count = Math.Min(myForm.MaxBufferSize, sendbuf.Length - i);
                        connection.Write(sendbuf, i, count);
                    }
                    sender.SetProgress(100, CombineString.SucceedMessageForProgressBar(progressInfo));
                    if (sender.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                if (null != ex)
                    sender.SetErrorProgress(CombineString.ExceptionForProgressBar(progressInfo, ShowException.GetExceptionMessage(ex)));
                return;
            }
            finally
            {
                myForm.CloseInterface(connection, false, false);
            }
        }
        #endregion


        #region GetParameter
        /// <summary>
        /// Reads parameters from the printer into CurrentPage through a modal ProgressForm.
        /// Multi-LAN is refused at once because the replies fill a single page.
        /// </summary>
        public void GetParameter(string source, int commandCount, SetDataToPageObject SetDataToPage, bool checkDPI)
        {
            if ("Multi-LAN" == CurrentPortName)
            {
                MessageBox.Show(GetResourceString.GetString("MSG_NO_SUPPORT_MULTI_LAN_TO_READ"), appTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                SendDataBuffer = Encoding.ASCII.GetBytes(source);
                // Stored in fields because CallBack_GetParameter receives only this form as its
                // argument.
                this.SetDataToPage = SetDataToPage;
                CheckDPI = checkDPI;
                ProgressForm dialog = new ProgressForm();
                dialog.DoWork += new ProgressForm.DoWorkEventHandler(CallBack_GetParameter);
                dialog.Argument = this;
                dialog.DefaultStatusText = GetResourceString.GetString("MSG_PLEASE_WAIT");
                dialog.CancellingText = GetResourceString.GetString("MSG_CANCEL_OPERATION");
                dialog.Text = GetResourceString.GetString("TITLE_GET_PRINTER_PARAMETER");
                ProgressMessage = GetResourceString.GetString("TITLE_GET_PARAMETER");
                dialog.MessageBoxCaption = appTitle;
                dialog.AddDateTimeInfo = AddDateTimeInfo;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    // Nothing
                }
                else if (result == DialogResult.Abort)
                {
                    Debug.Assert(null == CurrentStream);
                    CloseInterface(CurrentConnection, false, false);
                }
                else if (result == DialogResult.OK)
                {
                }
            }
            catch (Exception ex)
            {
                ShowException.Show(Name, MethodBase.GetCurrentMethod().Name, ex);
            }
            finally
            {
                Debug.Assert(null == CurrentStream);
                Debug.Assert(null == CurrentConnection);
            }
        }

        /// <summary>
        /// Per connection: drain stale bytes, write byteSpecial, and optionally set DPI from the
        /// info reply. Then send the command, read a decimal record count, and pass each record to
        /// SetDataToPage. byteExit is written at the end.
        /// </summary>
        void CallBack_GetParameter(ProgressForm sender, DoWorkEventArgs e)
        {
            FormMain myForm = (FormMain)(sender.Argument);
            // Starting from CurrentConnection means the loop's first step closes any connection
            // already held before opening a new one.
            IPrinterConnection connection = myForm.CurrentConnection;
            byte[] sendbuf = myForm.SendDataBuffer;
            byte[] readbuf = myForm.ReadDataBuffer;

            string progressFormat = "[{0}], {1}, ";
            string progressInfo = "";
            try
            {
                int index = -1;
                while (true)
                {
                    if (null != connection)
                    {
                        myForm.CloseInterface(connection, false, true);
                        connection = null;
                    }
                    try
                    {
                        index++;
                        index = myForm.ModifyPortListIndex(ref index);
                        progressInfo = String.Format(progressFormat, myForm.ConvertProgressInfo(index), myForm.ProgressMessage);
                        connection = CreateInterface(true, false, false, ref index, setting.AppInfo.Menu_ReadTimeout, setting.AppInfo.Menu_WriteTimeout, false);
                    }
                    catch (Exception ex)
                    {
                        if (null != ex)
                            sender.SetErrorProgress(CombineString.ExceptionForProgressBar(progressInfo,ShowException.GetExceptionMessage(ex)));
                        continue;
                    }
                    if (-1 == index)
                        return;
                    if (null == connection)
                        continue;
                    if (sender.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    sender.SetProgress(0, CombineString.StartMessageForProgressBar(progressInfo));
                    if (sender.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    myForm.GetTrashData(connection);
                    connection.Write(Constant.byteSpecial);
                    if (myForm.CheckDPI)
                        if (connection.CanRead)
                        {
                            string s = myForm.GetResponse(connection, Constant.strInfo, true);
                            string[] infos = s.Split(',');
                            VoidFunction handler = null;
                            foreach (DPIData item in Constant.strDPI)
                            {
                                // The first DPI entry whose digits appear in the third comma field
                                // wins, so the order of Constant.strDPI decides between values
                                // that contain each other's digits.
                                if (infos[2].Contains(item.Value.ToString(CultureInfo.InvariantCulture)))
                                {
                                    if (handler == null)
                                        handler = new VoidFunction(() => { myForm.toolStripComboBox_DPI.Text = item.Name; });
                                    this.Invoke(handler);
                                    break;
                                }
                            }
                        }

                    string response = myForm.GetResponse(connection, sendbuf, true);
                    // A connection that cannot read gets a count of "0", so no records are read.
                    if (!connection.CanRead)
                        response = "0";
                    int total = Convert.ToInt32(response, 10);
                    int done = total;

                    while (0 != done)
                    {
                        // Progress runs from 1 of total+1 upward; with 4 records it shows 1/5,
                        // 2/5, 3/5 and 4/5.
                        sender.SetProgress(total - done + 1, total + 1);
                        if (sender.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // An empty result means the record could not be parsed; the callback stops
                        // with a read error.
                        List<ReceiveFormat> info = myForm.GetCommandResponse(connection, 1);
                        if (0 == info.Count)
                        {
                            sender.SetErrorProgress(CombineString.ExceptionForProgressBar(progressInfo, GetResourceString.GetString("MSG_READ_DATA_ERROR")));
                            return;
                        }
                        string errorText = myForm.SetDataToPage(myForm.CurrentPage, info[0]);
                        if (0 != errorText.Length)
                        {
                            // An error from applying one record is reported, but the remaining
                            // records are still read.
                            sender.SetErrorProgress(CombineString.ExceptionForProgressBar(progressInfo, errorText));
                        }
                        done--;
                    }

                    connection.Write(Constant.byteExit);
                    sender.SetProgress(100, CombineString.SucceedMessageForProgressBar(progressInfo));
                    if (sender.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                if (null != ex)
                    sender.SetErrorProgress(CombineString.ExceptionForProgressBar(progressInfo, ShowException.GetExceptionMessage(ex)));
                return;
            }
            finally
            {
                myForm.CloseInterface(connection, false, false);
            }
        }
        #endregion


        #region Write & Read
        public string GetResponse(IPrinterConnection connection, string command, bool removeNewLine)
        {
            return GetResponse(connection, System.Text.Encoding.ASCII.GetBytes(command), removeNewLine);
        }

        /// <summary>
        /// Writes the command and, if readable, reads one byte at a time until Environment.NewLine
        /// appears or the buffer is full. The whole buffer is decoded again after each byte. With
        /// removeNewLine set, "12\r\n" becomes "12". A connection that cannot read gives "".
        /// </summary>
        public string GetResponse(IPrinterConnection connection, byte[] command, bool removeNewLine)
        {
            int totalreceived, nReceived;
            int i = -1;
            string response = "";
            connection.Write(command);
            if (connection.CanRead)
            {
                totalreceived = 0;
                do
                {
                    nReceived = connection.Read(ReadDataBuffer, totalreceived, 1);
                    totalreceived += nReceived;
                    response = System.Text.Encoding.ASCII.GetString(ReadDataBuffer, 0, totalreceived);
                    i = response.IndexOf(Environment.NewLine);
                } while (-1 == i && totalreceived < ReadDataBuffer.Length);
                if (removeNewLine)
                    if (-1 != i)
                        response = response.Remove(i);
            }
            return response;
        }

        /// <summary>
        /// Waits 100 ms, then reads and discards 64-byte pieces while bytes are pending; returns
        /// the number of bytes discarded.
        /// </summary>
        public int GetTrashData(IPrinterConnection connection)
        {
            ushort buffersize = 64;
            int totalReceived = 0;
            Thread.Sleep(100);
            while (0 != connection.BytesAvailable())
            {
                int nReceived = connection.Read(ReadDataBuffer, 0, buffersize);
                totalReceived += nReceived;
            }
            return totalReceived;
        }

        /// <summary>
        /// Parses records shaped as decimal command, comma, decimal length, comma, then length data
        /// bytes and one terminator byte. "15,2," followed by 2 bytes and a terminator gives
        /// Command 15 and a 2-byte Data. Parsing stops at the first bad record, so fewer than
        /// totalItem records can come back, and callers check Count.
        /// </summary>
        public List<ReceiveFormat> GetCommandResponse(IPrinterConnection connection, int totalItem)
        {
            int received, nReceived;
            int itemsLeft = totalItem;
            byte[] buffer = ReadDataBuffer;
            string fieldText;
            List<ReceiveFormat> ptrResponse = new List<ReceiveFormat>(0);
            while (0 != itemsLeft)
            {
                ReceiveFormat ptrData = new ReceiveFormat();
                received = 0;
                do
                {
                    nReceived = connection.Read(buffer, received, 1);
                    received += nReceived;
                } while (12 >= received && (0x2c != buffer[received - 1]));
                // Each number field is read byte by byte up to the comma (0x2c); 13 bytes with no
                // comma end parsing.
                if (12 < received)
                    break;
                fieldText = System.Text.Encoding.ASCII.GetString(buffer, 0, received - 1);
                ptrData.Command = Convert.ToInt32(fieldText, 10);

                received = 0;
                do
                {
                    nReceived = connection.Read(buffer, received, 1);
                    received += nReceived;
                } while (12 >= received && (0x2c != buffer[received - 1]));
                if (12 < received)
                    break;
                fieldText = System.Text.Encoding.ASCII.GetString(buffer, 0, received - 1);
                ptrData.Length = Convert.ToInt32(fieldText, 10);
                // A negative length, or one that would not fit in the buffer with its terminator,
                // ends parsing.
                if (ptrData.Length < 0 || ptrData.Length >= buffer.Length)
                    break;

                received = 0;
                do
                {
                    // Reads the data plus its terminator in as few calls as the connection allows;
                    // the terminator is not copied into Data.
                    nReceived = connection.Read(buffer, received, ptrData.Length + 1 - received); //ptrData.Length + terminal '\0'
                    received += nReceived;
                } while (received < (ptrData.Length + 1));
                ptrData.Data = new byte[ptrData.Length];
                Array.Copy(buffer, 0, ptrData.Data, 0, ptrData.Length);
                ptrResponse.Add(ptrData);
                itemsLeft--;
            }
            return ptrResponse;
        }
        #endregion
    }
}

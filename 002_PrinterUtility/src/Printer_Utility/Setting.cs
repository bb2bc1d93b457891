/*
 * Keeps all of the utility's settings in one XML object and moves that object to and from an XML
 * file with XmlSerializer. Setting owns the file location, a folder plus a name joined by
 * SaveFullPath, and the current XML instance. Save and ExportFile write the instance out. Load and
 * ImportFile replace it with a deserialized copy, and Modify then fills derived label fields when
 * the stored version string sorts below a threshold. Each of those four file methods resets window
 * sizes under MinWindowSize to the defaults. XML holds every setting as a public field with
 * defaults from its Init method.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using BarcodePrinter_API.Comm;

namespace Printer_Utility
{
    /// <summary>
    /// Callers read and change settings directly through AppInfo. Load and ImportFile swap in a new
    /// XML instance, so a reference to AppInfo taken before either call does not see the loaded
    /// values.
    /// </summary>
    public class Setting
    {
        private string saveFolder;
        private string saveFile;

        public XML AppInfo;

        /// <summary>
        /// Default file name used by the first two constructors. It is static and public, so
        /// changing it affects only Setting objects built afterwards.
        /// </summary>
        public static String SettingFile = "Setting.xml";

        /// <summary>
        /// Shared by all constructors. It creates a fresh XML whose constructor already fills every
        /// default, then records where the file lives. Nothing is read from disk here, so stored
        /// values appear only after Load.
        /// </summary>
        private void Init(string folder, string filename)
        {
            AppInfo = new XML();
            SaveFolder = folder;
            saveFile = filename;
        }
        /// <summary>
        /// The initializer runs before any constructor body, so this value is already set during
        /// Init. The file methods replace both dimensions with DefaultWidth and DefaultHeight when
        /// either is below it.
        /// </summary>
        public int MinWindowSize = 200;

        /// <summary>
        /// The process's current directory is read once, at construction, so changing the current
        /// directory later does not move the file.
        /// </summary>
        public Setting()
        {
            Init(Environment.CurrentDirectory, SettingFile);
        }

        public Setting(string folder)
        {
            Init(folder, SettingFile);
        }

        public Setting(string folder, string filename)
        {
            Init(folder, filename);
        }

        public string SaveFolder
        {
            set
            {
                saveFolder = value;
            }
            get
            {
                return saveFolder;
            }
        }

        public string SaveFile
        {
            set
            {
                saveFile = value;
            }
            get
            {
                return saveFile;
            }
        }

        /// <summary>
        /// Joins folder and file with a backslash, so folder D:\Data and file Setting.xml give
        /// D:\Data\Setting.xml. A null or empty folder yields the bare file name, which the file
        /// APIs resolve against the current directory.
        /// </summary>
        public string SaveFullPath
        {
            get
            {
                if (string.IsNullOrEmpty(saveFolder))
                    return saveFile;
                else
                    return saveFolder + "\\" + saveFile;
            }
        }

        /// <summary>
        /// Lets callers check for the file before Load, which opens it with FileMode.Open and
        /// throws when it is absent.
        /// </summary>
        public bool Exists()
        {
            return File.Exists(SaveFullPath);
        }

        /// <summary>
        /// File.Delete does not throw when the file is missing, but it does throw when the folder
        /// does not exist.
        /// </summary>
        public void Delete()
        {
            File.Delete(SaveFullPath);
        }

        /// <summary>
        /// Upgrades values read from a file written by an older build. Both checks compare version
        /// strings with string.CompareTo, which orders them as text rather than numerically. Both
        /// are skipped when Version is empty, which is its state after Init. Call this after Load
        /// or ImportFile and before Save, since Save overwrites Version.
        /// </summary>
        public void Modify()
        {
            string VersionV1073_V2031 = "1.0.31.00";
            string VersionV1091_V2037 = "1.0.32.00";
            int currentDPIValue;

            if (!string.IsNullOrEmpty(AppInfo.Version) && 0 < VersionV1073_V2031.CompareTo(AppInfo.Version))
            {
                // Falls back to the first DPI entry when Main_CurrentDPI, including an empty one,
                // names no entry. The loop replaces this value with the first entry whose Name
                // matches.
                currentDPIValue = Constant.strDPI[0].Value;
                foreach (DPIData dpiData in Constant.strDPI)
                {
                    if(dpiData.Name == AppInfo.Main_CurrentDPI)
                    {
                        currentDPIValue = dpiData.Value;
                        break;
                    }
                }
                // Each cast to int drops any fraction of the converter result. Label width, height
                // and tear-off inch values come from the base values alone. Positions and tear-off
                // dots also use the DPI picked above, so the DPI choice affects only those fields.
                AppInfo.Parameter_PPLZGeneral_LabelWidth_inch      = (int) UnitConverter.MM0_1ToInch0_01(     (decimal) AppInfo.Parameter_PPLZGeneral_LabelWidth);
                AppInfo.Parameter_PPLZGeneral_LabelHeight_inch     = (int) UnitConverter.MM0_1ToInch0_01(     (decimal) AppInfo.Parameter_PPLZGeneral_LabelHeight);
                AppInfo.Parameter_PPLZGeneral_PositionX_inch       = (int) UnitConverter.DotsToInch0_01(      (decimal) AppInfo.Parameter_PPLZGeneral_PositionX, currentDPIValue);
                AppInfo.Parameter_PPLZGeneral_PositionX_mm         = (int) UnitConverter.DotsToMM0_1(         (decimal) AppInfo.Parameter_PPLZGeneral_PositionX, currentDPIValue);
                AppInfo.Parameter_PPLZGeneral_PositionY_inch       = (int) UnitConverter.DotsToInch0_01(      (decimal) AppInfo.Parameter_PPLZGeneral_PositionY, currentDPIValue);
                AppInfo.Parameter_PPLZGeneral_PositionY_mm         = (int) UnitConverter.DotsToMM0_1(         (decimal) AppInfo.Parameter_PPLZGeneral_PositionY, currentDPIValue);
                AppInfo.Parameter_PPLZGeneral_TearOff_inch         = (int) UnitConverter.MM0_1ToInch0_01(     (decimal) AppInfo.Parameter_PPLZGeneral_TearOff);
                AppInfo.Parameter_PPLZGeneral_TearOff_dots         = (int) UnitConverter.MM0_1ToDots(         (decimal) AppInfo.Parameter_PPLZGeneral_TearOff, currentDPIValue);

                // A sensor index of 2 becomes 1 here. The second block applies the same remap to
                // any version below the second threshold, so files between the two thresholds get
                // the remap without the unit conversion.
                if (2 == AppInfo.Parameter_PPLZGeneral_SensorTypeIndex)
                {
                    AppInfo.Parameter_PPLZGeneral_SensorTypeIndex    = 1;
                }
            }
            if (!string.IsNullOrEmpty(AppInfo.Version) && 0 < VersionV1091_V2037.CompareTo(AppInfo.Version))
            {
                if (2 == AppInfo.Parameter_PPLZGeneral_SensorTypeIndex)
                {
                    AppInfo.Parameter_PPLZGeneral_SensorTypeIndex    = 1;
                }
            }
        }

        /// <summary>
        /// Stamps the given version into AppInfo, then serializes the whole object to SaveFullPath.
        /// FileMode.Create replaces any existing content. The finally block closes the stream on
        /// every path, but exceptions from opening or serializing still reach the caller.
        /// </summary>
        public void Save(string version)
        {
            FileStream stream = null;
            try
            {
                // Both dimensions are reset even if only one is too small, so a 1500 by 150 window
                // is written as DefaultWidth by DefaultHeight.
                if (AppInfo.Width < MinWindowSize || AppInfo.Height < MinWindowSize)
                {
                    AppInfo.Width  = AppInfo.DefaultWidth;
                    AppInfo.Height = AppInfo.DefaultHeight;
                }
                AppInfo.Version    = version;
                XmlSerializer formatter = new XmlSerializer(AppInfo.GetType());
                stream = new FileStream(SaveFullPath, FileMode.Create);
                formatter.Serialize(stream, AppInfo);
            }
            finally
            {
                if (null != stream)
                {
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// Same steps as Save, but writes to a path chosen by the caller and leaves SaveFullPath
        /// untouched. Version is stamped into AppInfo here too, so the object in memory carries the
        /// new version afterwards.
        /// </summary>
        public void ExportFile(string filename, string version)
        {
            FileStream stream = null;
            try
            {
                if (AppInfo.Width < MinWindowSize || AppInfo.Height < MinWindowSize)
                {
                    AppInfo.Width = AppInfo.DefaultWidth;
                    AppInfo.Height = AppInfo.DefaultHeight;
                }
                AppInfo.Version = version;
                XmlSerializer formatter = new XmlSerializer(AppInfo.GetType());
                stream = new FileStream(filename, FileMode.Create);
                formatter.Serialize(stream, AppInfo);
            }
            finally
            {
                if (null != stream)
                {
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// Replaces AppInfo with an object deserialized from SaveFullPath. XmlSerializer builds
        /// that object through XML's parameterless constructor, so Init runs first and fields
        /// missing from the file keep their defaults. If opening or reading throws, the stream is
        /// still closed, the exception reaches the caller and AppInfo stays the previous object.
        /// </summary>
        public void Load()
        {
            FileStream stream = null;
            try
            {
                // The firmware folder that Init found on this machine is kept before reading and
                // written back afterwards, so the path stored in the file is never used.
                string binPath = AppInfo.Download_Firmware_AtmelSystemBinPath;

                XmlSerializer reader = new XmlSerializer(AppInfo.GetType());
                stream = new FileStream(SaveFullPath, FileMode.Open);
                // Deserialize throws InvalidOperationException when the file content does not
                // match the XML type. The assignment is then skipped.
                this.AppInfo = (XML) reader.Deserialize(stream);
                AppInfo.Download_Firmware_AtmelSystemBinPath = binPath;

                // Same size check as on save, so a small size stored in the file is replaced
                // before the window uses it.
                if (AppInfo.Width < MinWindowSize || AppInfo.Height < MinWindowSize)
                {
                    AppInfo.Width = AppInfo.DefaultWidth;
                    AppInfo.Height = AppInfo.DefaultHeight;
                }
            }
            finally
            {
                if (null != stream)
                {
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// Performs the same steps as Load and reads from SaveFullPath, not from a caller path.
        /// SaveFolder and SaveFile must therefore point at the file to import before this is
        /// called.
        /// </summary>
        public void ImportFile()
        {
            FileStream stream = null;
            try
            {
                string binPath = AppInfo.Download_Firmware_AtmelSystemBinPath;

                XmlSerializer reader = new XmlSerializer(AppInfo.GetType());
                stream = new FileStream(SaveFullPath, FileMode.Open);
                this.AppInfo = (XML)reader.Deserialize(stream);
                AppInfo.Download_Firmware_AtmelSystemBinPath = binPath;

                if (AppInfo.Width < MinWindowSize || AppInfo.Height < MinWindowSize)
                {
                    AppInfo.Width = AppInfo.DefaultWidth;
                    AppInfo.Height = AppInfo.DefaultHeight;
                }
            }
            finally
            {
                if (null != stream)
                {
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// Restores every default except the current model and keeps the same AppInfo object. The
        /// model name must be read before Init, which clears Main_CurrentModel; Init2 then restores
        /// it and reapplies that model's SSID and Bluetooth name. Init also empties Version and
        /// repeats the firmware folder search.
        /// </summary>
        public void Reset()
        {
            string modelname = AppInfo.Main_CurrentModel;
            AppInfo.Init();
            AppInfo.Init2(modelname);
        }
    }

    /// <summary>
    /// Flat record of every setting as a public field. XmlSerializer writes each public field as an
    /// element named after it, so renaming, removing or retyping a field changes the file format. A
    /// field absent from a loaded file keeps the value Init gives it.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
                                                CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public class XML
    {
        // Version
        public string Version;
        // Screen
        public int  DefaultWidth;
        public int  DefaultHeight;
        /// <summary>
        /// Window size from the last save. Setting replaces both values with the defaults whenever
        /// either is below MinWindowSize.
        /// </summary>
        public int  Width;
        public int  Height;
        public bool Menu_EnabledAutoDetectUSB;
        public int  Menu_WriteTimeout;
        public int  Menu_ReadTimeout;
        public bool Menu_EnabledAddDateTimeInfo;
        public string Menu_Language;
        public string Main_CurrentPortName;
        public string Main_CurrentModel;
        public int    Main_CurrentEmulationValue;
        public string Main_CurrentDPI;
        public string Main_USBDevicePath;
        public string Main_USBModelName;
        public string Main_LPTName;
        public string Main_OutputFileName;
        public string Main_COMName;
        public int    Main_BaudRate;
        public int    Main_DataBits;
        public SerialParity   Main_Parity;
        public SerialStopBits Main_StopBits;
        public SerialHandshake Main_Handshake;
        public string Main_LAN_Address;
        public int    Main_LAN_PortNumber;
        public string Main_MultiLAN_Address;
        public int    Main_MultiLAN_PortNumber;
        public TCPDialog.TCPListItem[] Main_MultiLAN_AddressList;
        /// <summary>
        /// Found by the folder search in Init. Setting.Load and ImportFile put back the value found
        /// at run time, so the value stored in the file never survives a load.
        /// </summary>
        public string     Download_Firmware_AtmelSystemBinPath;
        public ViewItem_Bin[] Download_Firmware_List;
        public bool       Download_Firmware_CheckedDownloadToMemory;
        public ViewItem_File[] Download_Basic_MainList;
        public ViewItem_File[] Download_BasicDataList;
        public ViewItem_File[] Download_General_List;
        public ViewItem_File[] Download_Font_List;
        public ViewItem_File[] Download_Font_General_List;

        public int Parameter_COM_BaudRate;
        public int Parameter_COM_DataLength;
        public int Parameter_COM_ParityIndex;
        public int Parameter_COM_StopBit;
        public int Parameter_COM_FlowControlIndex;
        public string Parameter_LAN_IP;
        public string Parameter_LAN_Submask;
        public string Parameter_LAN_Gateway;
        public int    Parameter_LAN_SocketIndex;
        public int    Parameter_LAN_PortNumber;
        public int    Parameter_LAN_SNMPIndex;
        public int    Parameter_LAN_DHCPIndex;
        public string Parameter_LAN_HostName;
        public string Parameter_LAN_ClientID;
        public int    Parameter_LAN_Trap1Index;
        public string Parameter_LAN_Trap1Address;
        public int    Parameter_LAN_Trap2Index;
        public string Parameter_LAN_Trap2Address;
        public int    Parameter_LANIPV6_ModeIndex;
        public int    Parameter_LANIPV6_TypeIndex;
        public string Parameter_LANIPV6_IP;
        public string Parameter_LANIPV6_InterfaceID;
        public bool   Parameter_WLAN_CheckedInit;
        public int    Parameter_WLAN_JoinIndex;
        public int    Parameter_WLAN_Country;
        public int    Parameter_WLAN_Channel;
        public string Parameter_WLAN_SSID;
        public string Parameter_WLAN_Device_ID;
        public int    Parameter_WLAN_PortNumber;
        public int    Parameter_WLAN_DHCPIndex;
        public string Parameter_WLAN_IP;
        public string Parameter_WLAN_Submask;
        public string Parameter_WLAN_Gateway;
        public int    Parameter_WLAN_Authentication;
        public int    Parameter_WLAN_WPA_Encryption;
        public string Parameter_WLAN_WPA_Key;
        public int    Parameter_WLAN_WEP;
        public string Parameter_WLAN_WEP_KeyIndex;
        public int    Parameter_WLAN_WEP_InputTypeIndex;
        public string Parameter_WLAN_WEP_Key1;
        public string Parameter_WLAN_WEP_Key2;
        public string Parameter_WLAN_WEP_Key3;
        public string Parameter_WLAN_WEP_Key4;
        public int    Parameter_WLAN_EAP_Method;
        public string Parameter_WLAN_EAP_UserName;
        public string Parameter_WLAN_EAP_Password;
        public string Parameter_Bluetooth_Pincode;
        public string Parameter_Bluetooth_DeviceName;
        public int    Parameter_Bluetooth_InquiryIndex;
        public int    Parameter_TPCLGeneral_CharCodeIndex;
        public int    Parameter_TPCLGeneral_ZeroFontIndex;
        public byte   Parameter_TPCLGeneral_EUROCode;
        public int    Parameter_TPCLGeneral_MaxiCodeSpecIndex;
        public int    Parameter_TPCLGeneral_RibbonSensorIndex;
        public int    Parameter_TPCLGeneral_MultipleLabelIndex;
        public int    Parameter_TPCLGeneral_FeedKeyIndex;
        public int    Parameter_TPCLGeneral_AutoHeadCheckIndex;
        public int    Parameter_TPCLGeneral_AutoCalibrationIndex;
        public int    Parameter_TPCLGeneral_ReprintAfterErrorIndex;
        public int    Parameter_TPCLGeneral_ForwardFeedWaitIndex;
        public int    Parameter_TPCLGeneral_PositionX;
        public int    Parameter_TPCLGeneral_BASICInterpreterIndex;
        public int    Parameter_TPCLGeneral_RTCBatteryCheckIndex;
        public int    Parameter_TPCLGeneral_RTCRenewalIndex;
        public int    Parameter_TPCLGeneral_ControlCodeIndex;
        public string Parameter_TPCLGeneral_ProductSerialNumber;
        public int    Parameter_TPCLGeneral_DestinationIndex;
        public int       Parameter_PPLZGeneral_SensorTypeIndex;
        public int       Parameter_PPLZGeneral_PrintMethodIndex;
        public int       Parameter_PPLZGeneral_AutoCalibrationIndex;
        public int       Parameter_PPLZGeneral_ReprintAfterErrorIndex;
        public int       Parameter_PPLZGeneral_PrintDarkness;
        public int       Parameter_PPLZGeneral_PrintSpeed;
        public UnitType  Parameter_PPLZGeneral_LabelUnitType;
        public int       Parameter_PPLZGeneral_LabelWidth;
        /// <summary>
        /// The _inch, _mm and _dots fields hold the base value in other units. Init computes only
        /// the label width and height copies and leaves the rest at zero; Setting.Modify fills them
        /// for older files.
        /// </summary>
        public int       Parameter_PPLZGeneral_LabelWidth_inch;
        public int       Parameter_PPLZGeneral_LabelHeight;
        public int       Parameter_PPLZGeneral_LabelHeight_inch;
        public UnitType  Parameter_PPLZGeneral_PositionUnitType;
        public int       Parameter_PPLZGeneral_PositionX;
        public int       Parameter_PPLZGeneral_PositionX_mm;
        public int       Parameter_PPLZGeneral_PositionX_inch;
        public int       Parameter_PPLZGeneral_PositionY;
        public int       Parameter_PPLZGeneral_PositionY_mm;
        public int       Parameter_PPLZGeneral_PositionY_inch;
        public int       Parameter_PPLZGeneral_TearOff;
        public int       Parameter_PPLZGeneral_TearOff_inch;
        public int       Parameter_PPLZGeneral_TearOff_dots;
        public int    Tool_SingleCommand_SingleIndex;
        public int    Tool_SingleCommand_SelectEmulationIndex;
        public int    Tool_SingleCommand_MediaCalibrationIndex;
        public int    Tool_SingleCommand_RibbonCalibrationIndex;
        public int    Tool_SingleCommand_RibbonLength;

        // Constructor
        public XML()
        {
            // XmlSerializer creates instances through this constructor, so defaults are in place
            // before values from a file overwrite them.
            Init();
        }

        // Init
        public void Init()
        {
            // Resets every field to its default and is called by the constructor and by
            // Setting.Reset. The output file defaults to output.txt in the user's desktop folder.
            string defaultOutputFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
            // Version
            Version = "";
            // Screen
            DefaultWidth  = 1024;
            DefaultHeight = 746;
            // The defaults are above MinWindowSize, so Setting's size check does not fire for a
            // fresh object.
            Width  = DefaultWidth;
            Height = DefaultHeight;
            Menu_EnabledAutoDetectUSB = true;
            Menu_WriteTimeout = 15;
            Menu_ReadTimeout = 15;
            Menu_EnabledAddDateTimeInfo = false;
            Menu_Language = "";
            Main_CurrentPortName = "USB";
            Main_CurrentModel = "";
            Main_CurrentEmulationValue = 69;
            Main_CurrentDPI = "";
            Main_USBDevicePath = "";
            Main_USBModelName = "";
            Main_LPTName = "LPT1";
            Main_OutputFileName = defaultOutputFolder + "\\output.txt";
            Main_COMName = "COM1";
            Main_BaudRate = 9600;
            Main_DataBits = 8;
            Main_Parity   = SerialParity.None;
            Main_StopBits = SerialStopBits.One;
            Main_Handshake = SerialHandshake.XOnXOff;
            Main_LAN_Address = "192.168.10.20";
            Main_MultiLAN_Address = "192.168.10.20";
            Main_LAN_PortNumber = 9100;
            Main_MultiLAN_PortNumber = 9100;
            Main_MultiLAN_AddressList = null;
            Download_Firmware_AtmelSystemBinPath = System.Environment.CurrentDirectory;
            // Walks up from the current directory until a sam_bin subfolder exists, and stops with
            // an empty path when GetParent returns null at the root. For example, starting in
            // C:\App\bin it checks C:\App\bin\sam_bin, then C:\App\sam_bin, then C:\sam_bin, and
            // stores "" if none of them exists.
            while (true)
            {
                string tempfolder = Download_Firmware_AtmelSystemBinPath + "\\sam_bin";
                if(System.IO.Directory.Exists(tempfolder))
                {
                    Download_Firmware_AtmelSystemBinPath = tempfolder;
                    break;
                }
                else
                {
                    System.IO.DirectoryInfo di = System.IO.Directory.GetParent(Download_Firmware_AtmelSystemBinPath);
                    if (null == di)
                    {
                        Download_Firmware_AtmelSystemBinPath = "";
                        break;
                    }
                    Download_Firmware_AtmelSystemBinPath = di.FullName;
                }
            }

            Download_Firmware_List = null;
            Download_Firmware_CheckedDownloadToMemory = false;
            Download_Basic_MainList   = null;
            Download_BasicDataList    = null;
            Download_General_List     = null;
            Download_Font_List         = null;
            Download_Font_General_List = null;
            // Copies the value of Main_BaudRate, so it must stay after that assignment. Later
            // changes to Main_BaudRate do not carry over; the WLAN gateway copy of the LAN gateway
            // below works the same way.
            Parameter_COM_BaudRate = Main_BaudRate;
            Parameter_COM_DataLength = 8;
            Parameter_COM_ParityIndex = 0;
            Parameter_COM_StopBit = 1;
            Parameter_COM_FlowControlIndex = 0;
            Parameter_LAN_IP = "192.168.10.20";
            Parameter_LAN_Submask = "255.255.255.0";
            Parameter_LAN_Gateway = "0.0.0.0";
            Parameter_LAN_SocketIndex = 1;
            Parameter_LAN_PortNumber = 9100;
            Parameter_LAN_SNMPIndex = (int)(SNMPSetting.Enable);
            Parameter_LAN_DHCPIndex = (int)(Constant.LAN_DHCP.DHCP);
            Parameter_LAN_HostName = "";
            Parameter_LAN_ClientID = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";
            Parameter_LAN_Trap1Index = (int)(SNMPSetting.Disable);
            Parameter_LAN_Trap1Address = "0.0.0.0";
            Parameter_LAN_Trap2Index = (int)(SNMPSetting.Disable);
            Parameter_LAN_Trap2Address = "0.0.0.0";
            Parameter_LANIPV6_ModeIndex = (int)(LANIPV6Mode.Disable);
            Parameter_LANIPV6_TypeIndex = (int)(LANIPV6Type.LinkLocalOnly);
            Parameter_LANIPV6_IP = "0000:0000:0000:0000:0000:0000:0000:0000";
            Parameter_LANIPV6_InterfaceID = "0000:0000:0000:0000";
            Parameter_WLAN_CheckedInit = false;
            Parameter_WLAN_JoinIndex = (int)(WLAN_JoinMethod.AutoSSID);
            Parameter_WLAN_Country = 0;
            Parameter_WLAN_Channel = 11;
            Parameter_WLAN_SSID = "";
            Parameter_WLAN_Device_ID = "";
            Parameter_WLAN_PortNumber = 9100;
            Parameter_WLAN_DHCPIndex = 2;
            Parameter_WLAN_IP = "192.168.10.200";
            Parameter_WLAN_Submask = "255.255.255.0";
            Parameter_WLAN_Gateway = Parameter_LAN_Gateway;
            Parameter_WLAN_Authentication = (int)(WLAN_Authentication.WPANone);
            Parameter_WLAN_WPA_Encryption = (int)(WLAN_WPA_Encryption.AES);
            Parameter_WLAN_WPA_Key = "00000000";
            Parameter_WLAN_WEP = (int)(WLAN_WEP.OpenSystemDisable);
            Parameter_WLAN_WEP_KeyIndex = "1";
            Parameter_WLAN_WEP_InputTypeIndex = (int)(InputType.ASCII);
            Parameter_WLAN_WEP_Key1 = "";
            Parameter_WLAN_WEP_Key2 = "";
            Parameter_WLAN_WEP_Key3 = "";
            Parameter_WLAN_WEP_Key4 = "";
            Parameter_WLAN_EAP_Method = (int)(WLAN_EAP_Method.PEAP);
            Parameter_WLAN_EAP_UserName = "anonymous";
            Parameter_WLAN_EAP_Password = "anonymous";
            Parameter_Bluetooth_Pincode = "0000";
            Parameter_Bluetooth_DeviceName = "";
            Parameter_Bluetooth_InquiryIndex = (int)(BluetoothInquiry.General);
            Parameter_TPCLGeneral_CharCodeIndex = (int)(Constant.TPCL_CharCode.CP850);
            Parameter_TPCLGeneral_ZeroFontIndex = (int)(Constant.TPCL_ZeroFont.Disable);
            Parameter_TPCLGeneral_EUROCode = 0xB0;
            Parameter_TPCLGeneral_MaxiCodeSpecIndex = (int)(Constant.TPCL_MaxiCodeSpec.Disable);
            Parameter_TPCLGeneral_RibbonSensorIndex = (int)(Constant.TPCL_RibbonSensor.Disable);
            Parameter_TPCLGeneral_MultipleLabelIndex = (int)(Constant.TPCL_MultipleLabel.Disable);
            Parameter_TPCLGeneral_FeedKeyIndex = (int)(Constant.TPCL_FeedKey.Batch);
            Parameter_TPCLGeneral_AutoHeadCheckIndex = (int)(Constant.TPCL_AutoHeadCheck.Disable);
            Parameter_TPCLGeneral_AutoCalibrationIndex = (int)(Constant.AutoCalibration.Enable);
            Parameter_TPCLGeneral_ReprintAfterErrorIndex = (int)(Constant.ReprintAfterError.Enable);
            Parameter_TPCLGeneral_ForwardFeedWaitIndex = (int)(Constant.ForwardFeedWait.Enable);
            Parameter_TPCLGeneral_PositionX = 0;
            Parameter_TPCLGeneral_BASICInterpreterIndex = (int)(Constant.TPCL_BASICInterpreter.ONI);
            Parameter_TPCLGeneral_RTCBatteryCheckIndex = (int)(Constant.TPCL_RTCBatteryCheck.Disable);
            Parameter_TPCLGeneral_RTCRenewalIndex = (int)(Constant.TPCL_RTCRenewal.Excecute);
            Parameter_TPCLGeneral_ControlCodeIndex = (int)(Constant.TPCL_ControlCode.Disable);
            Parameter_TPCLGeneral_ProductSerialNumber = "00000000001";
            Parameter_TPCLGeneral_DestinationIndex = (int)(Constant.TPCL_Destination.Normal);
            Parameter_PPLZGeneral_SensorTypeIndex = (int)(Constant.PPLZ_SensorType.Reflective);
            Parameter_PPLZGeneral_PrintMethodIndex = (int)(Constant.PPLZ_PrintMethod.Direct);
            Parameter_PPLZGeneral_AutoCalibrationIndex = (int)(Constant.AutoCalibration.Enable);
            Parameter_PPLZGeneral_ReprintAfterErrorIndex = (int)(Constant.ReprintAfterError.Enable);
            Parameter_PPLZGeneral_PrintDarkness = 15;
            Parameter_PPLZGeneral_PrintSpeed = 6;
            Parameter_PPLZGeneral_LabelWidth = 1016;
            Parameter_PPLZGeneral_LabelHeight = 0;
            Parameter_PPLZGeneral_LabelUnitType = UnitType.mm;
            // Integer division runs before the multiply: 1016 / 254 gives 4, so the result is 400.
            // A width of 1000 would give 300, because the remainder is dropped first. A height of
            // 0 gives 0.
            Parameter_PPLZGeneral_LabelWidth_inch = (Parameter_PPLZGeneral_LabelWidth / 254) * 100;
            Parameter_PPLZGeneral_LabelHeight_inch = (Parameter_PPLZGeneral_LabelHeight / 254) * 100;
            Parameter_PPLZGeneral_PositionUnitType = UnitType.mm;
            Parameter_PPLZGeneral_PositionX = 0;
            Parameter_PPLZGeneral_PositionY = 0;
            Parameter_PPLZGeneral_TearOff = 0;
            Tool_SingleCommand_SingleIndex = (int)(Constant.ToolSingle.Cancel);
            Tool_SingleCommand_SelectEmulationIndex = (int)(Constant.ToolSelectEmulation.NONE);
            Tool_SingleCommand_MediaCalibrationIndex = (int)(Constant.ToolMediaCalibration.Exe);
            Tool_SingleCommand_RibbonCalibrationIndex = (int)(Constant.ToolRibbonCalibration.Exe);
            Tool_SingleCommand_RibbonLength = 0;
        }

        /// <summary>
        /// Sets the model, then copies SSID and Bluetooth name from the first Constant.strModel
        /// entry, in list order, whose Name equals modelname (case-sensitive) or is empty. An
        /// empty-named entry placed before a matching one therefore wins. When no entry qualifies,
        /// both fields keep their current values.
        /// </summary>
        public void Init2(string modelname)
        {
            Main_CurrentModel = modelname;

            foreach (ModelData md in Constant.strModel)
            {
                if (md.Name.Equals(modelname) ||
                    String.IsNullOrEmpty(md.Name))
                {
                    Parameter_WLAN_SSID         = md.WIFISSID;
                    Parameter_Bluetooth_DeviceName = md.BTDeviceName;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// One firmware binary entry, the element type of Download_Firmware_List. Each public field
    /// becomes an XML element when the settings are saved.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
                                                CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public class ViewItem_Bin
    {
        public string Text;        
        public string ToolTipText;
        public bool Checked;       
        public byte Type;          
        public byte SubType;       
        public uint FlashAddr;     
        public uint FlashBackupAddr; 
        public uint MemoryAddr;    
        public uint Size;          
        public uint UncompressSize;
        public string Version;
    }

    /// <summary>
    /// Font file record with the same shape as ViewItem_File, plus three font ID strings.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
                                                CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public class ViewItem_Font
    {
        public string Text;        
        public string ToolTipText;
        public bool   Checked;
        public byte   Type;
        public string Folder;
        public uint   Size;
        public string PPLAFontID;
        public string PPLBFontID;
        public string PPLZFontID;
    }

    /// <summary>
    /// One downloadable file entry, the element type of the Download list arrays in XML.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
                                                CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public class ViewItem_File
    {
        public string Text;        
        public string ToolTipText;
        public bool   Checked;
        public byte   Type;
        public string Folder;
        public uint   Size;
    }

    /// <summary>
    /// One printer entry with its interface type, plus port numbers kept as strings.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
                                                CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public class ViewItem_Search
    {
        public string ModelName;
        public string ToolTipText;
        public bool   Checked;
        public InterfaceType   Type;
        public string Interface;
        public string TCPPortNumber;
        public string JetDirectPortNumber;
    }

    [Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
                                                CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public class ViewItem_General
    {
        public string Text;        
        public string ToolTipText;
        public bool Checked;
        public string Sub1;
        public string Sub2;
    }
}

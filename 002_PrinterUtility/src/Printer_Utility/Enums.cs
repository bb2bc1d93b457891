namespace Printer_Utility
{
    #region Combo indexes

    /// <summary>
    /// Index in the SNMP and trap combos of the LAN page.
    /// </summary>
    public enum SNMPSetting
    {
        Disable = 0,
        Enable = 1
    }

    /// <summary>
    /// Index in the IPv6 mode combo.
    /// </summary>
    public enum LANIPV6Mode
    {
        Disable = 0
    }

    /// <summary>
    /// Index in the IPv6 address type combo.
    /// </summary>
    public enum LANIPV6Type
    {
        LinkLocalOnly = 0
    }

    /// <summary>
    /// Index in the WLAN join combo. Index 1 is the ad-hoc mode that the WLAN page tests for.
    /// </summary>
    public enum WLAN_JoinMethod
    {
        AutoSSID = 0    // infrastructure
    }

    /// <summary>
    /// Index in the WEP key input type combo: 0 ASCII text, 1 hex digits.
    /// </summary>
    public enum InputType
    {
        ASCII = 0
    }

    /// <summary>
    /// Index in the Bluetooth inquiry combo.
    /// </summary>
    public enum BluetoothInquiry
    {
        General = 0
    }

    /// <summary>
    /// The settings keep the Command of Constant.strAuthentication, not a combo index.
    /// </summary>
    public enum WLAN_Authentication
    {
        WPANone = 0         // Open
    }

    /// <summary>
    /// The settings keep the Command of Constant.strWPAEncryption.
    /// </summary>
    public enum WLAN_WPA_Encryption
    {
        AES = 2
    }

    /// <summary>
    /// The settings keep the Command of Constant.strWEP.
    /// </summary>
    public enum WLAN_WEP
    {
        OpenSystemDisable = 0   // OFF
    }

    /// <summary>
    /// The settings keep the Command of Constant.strEAP.
    /// </summary>
    public enum WLAN_EAP_Method
    {
        PEAP = 3
    }

    partial class Constant
    {
        public enum LAN_DHCP
        {
            DHCP = 1
        }

        /// <summary>
        /// Shared by the TPCL and PPLZ auto calibration combos.
        /// </summary>
        public enum AutoCalibration
        {
            Enable = 1              // power on
        }

        /// <summary>
        /// Shared by the TPCL and PPLZ reprint after error combos.
        /// </summary>
        public enum ReprintAfterError
        {
            Enable = 1
        }

        public enum ForwardFeedWait
        {
            Enable = 1
        }

        /// <summary>
        /// The single command radio buttons, in the order of PageTool.SetSingleRadio. Cancel
        /// checks none of them, so SetSingleRadio falls back to Reboot.
        /// </summary>
        public enum ToolSingle
        {
            Cancel = 6
        }

        /// <summary>
        /// Index in the emulation combo of the tool page, which lists Constant.strEmulation.
        /// </summary>
        public enum ToolSelectEmulation
        {
            NONE = 0
        }

        /// <summary>
        /// Index 0 runs "mc"; 1 and 2 run "sc" with the index as its argument.
        /// </summary>
        public enum ToolMediaCalibration
        {
            Exe = 0     // Auto
        }

        /// <summary>
        /// Index 0 runs with the default length; 1 lets the length be edited.
        /// </summary>
        public enum ToolRibbonCalibration
        {
            Exe = 0     // Auto
        }

        public enum TPCL_CharCode
        {
            CP850 = 0
        }

        public enum TPCL_ZeroFont
        {
            Disable = 0
        }

        public enum TPCL_MaxiCodeSpec
        {
            Disable = 0
        }

        public enum TPCL_RibbonSensor
        {
            Disable = 0
        }

        public enum TPCL_MultipleLabel
        {
            Disable = 0
        }

        public enum TPCL_FeedKey
        {
            Batch = 1
        }

        public enum TPCL_AutoHeadCheck
        {
            Disable = 0
        }

        public enum TPCL_BASICInterpreter
        {
            ONI = 1
        }

        public enum TPCL_RTCBatteryCheck
        {
            Disable = 0
        }

        public enum TPCL_RTCRenewal
        {
            Excecute = 0
        }

        public enum TPCL_ControlCode
        {
            Disable = 0
        }

        /// <summary>
        /// Index 0 goes to the printer as 0, index 1 as 5.
        /// </summary>
        public enum TPCL_Destination
        {
            Normal = 0
        }

        /// <summary>
        /// See GetData_Page_PPLZGeneral: index 0 sends sensor code 0, 1 sensor code 2, 2 only the
        /// media type.
        /// </summary>
        public enum PPLZ_SensorType
        {
            Reflective = 0          // continuous
        }

        public enum PPLZ_PrintMethod
        {
            Direct = 0
        }
    }

    #endregion

    #region Parameter ids

    // Printer parameter ids, sent as "id;" to read and "id,length,value;" to write. The reply
    // handlers decode ids below 2000 as decimal numbers, so text items sit at 2000 and up (some
    // numeric items do too, each decoding its own data). Fixed ids written in the pages: 0-4
    // COM, 23/26/40/41/42 sensor, method, calibration and position of the PPLA/PPLB/IPL pages,
    // 33 auto emulation, 50/51 IPv6 mode and type, 60 Bluetooth inquiry, 3017-3020 IPv6 text,
    // 3032 LAN password mode (a number), 3050-3080 WLAN, 3100-3103 Bluetooth.

    /// <summary>
    /// Ids of the PPLZ general page.
    /// </summary>
    public enum TPCL
    {
        TPCL_SENSOR_TYPE_SEA = 100,
        TPCL_MEDIA_TYPE_SEA = 101,
        TPCL_PRINT_METHOD_DEF = 102,
        TPCL_BACKFEED_POLICY_DEF = 103,
        TPCL_REPRINT_AFTER_ERROR_66 = 104,
        TPCL_PRINT_DARKNESS_64 = 105,
        TPCL_PRINT_SPEED_66 = 106,
        TPCL_SIZE_X = 107,
        TPCL_SIZE_Y = 108,
        TPCL_POSITION_X = 109,         // signed
        TPCL_POSITION_Y = 110,         // signed
        TPCL_PEEL_OFF_POSITION_151 = 111 // signed
    }

    class ArgOperation
    {
        /// <summary>
        /// Ids of the TPCL general page. SetData_Page_TPCLGeneral decodes every id below
        /// MaxiCodeSpec before its switch, so those must stay below it; the ids from MaxiCodeSpec
        /// on decode their own data.
        /// </summary>
        public enum CommandCodeDef
        {
            CodePage = 200,
            ZeroFont = 201,
            EUROCode = 202,
            CheckPrintRibbonLengthMode = 203,
            FeedKeyMode = 204,
            AutomaticHeadCheckMode = 205,
            AutomaticCalibrationMode = 206,
            RptPrintAfterUnrecPtrErrorMode = 207,
            ForwardFeedWaitMode = 208,
            PrintPositionX = 209,          // signed
            BASICInterpreterMode = 210,
            RTCbatteryCheckMode = 211,
            MultipleLabelMode = 212,
            MaxiCodeSpec = 213,
            RTCrenewalMode = 214,
            ControlcodeValidity = 215,
            Destination = 216,
            ProductSerialNumber = 2000     // text
        }
    }

    class LANParameter
    {
        /// <summary>
        /// Ids of the LAN page. Addresses go out as the decimal number of the address.
        /// </summary>
        public enum CMD
        {
            IP = 5,
            SubnetMask = 6,
            Gateway = 7,
            PortNumb = 8,
            TrapAddr1 = 9,
            TrapIP1 = 10,
            TrapAddr2 = 11,
            TrapIP2 = 12,
            SocketMode = 13,
            DHCPMod = 14,
            SNMPMod = 15,
            Netmask = 16,
            TSPL2IP = 17,
            TSPL2Port = 18,
            HostName = 3000,               // text
            DHCPID = 3001                  // text
        }
    }

    class Command
    {
        /// <summary>
        /// Ids of the WLAN page.
        /// </summary>
        public enum PacketCommandEnum_PageParameterS
        {
            PacketCommandEnum_WLAN_Init = 3050,
            PacketCommandEnum_WLAN_DHCP = 3052,
            PacketCommandEnum_WLAN_IP = 3053,
            PacketCommandEnum_WLAN_Submask = 3054,
            PacketCommandEnum_WLAN_Gateway = 3055,
            PacketCommandEnum_WLAN_RawPort_Number = 3056,
            PacketCommandEnum_WLAN_Current_IP = 3057,
            PacketCommandEnum_WLAN_Current_Submask = 3058,
            PacketCommandEnum_WLAN_Current_Gateway = 3059,
            PacketCommandEnum_WLAN_Country_Code = 3060,
            PacketCommandEnum_WLAN_Device_ID = 3061,
            PacketCommandEnum_WLAN_Join = 3062,
            PacketCommandEnum_WLAN_SSID = 3063,
            PacketCommandEnum_WLAN_Channel = 3064,
            PacketCommandEnum_WLAN_Authentication = 3065,
            PacketCommandEnum_WLAN_WEP = 3066,
            PacketCommandEnum_WLAN_WEP_Key1 = 3067,
            PacketCommandEnum_WLAN_WEP_Key2 = 3068,
            PacketCommandEnum_WLAN_WEP_Key3 = 3069,
            PacketCommandEnum_WLAN_WEP_Key4 = 3070,
            PacketCommandEnum_WLAN_WEP_KeyIndex = 3071,
            PacketCommandEnum_WLAN_WPA_Encryption = 3072,
            PacketCommandEnum_WLAN_WPA_Key = 3073,
            PacketCommandEnum_WLAN_EAP_Method = 3074,
            PacketCommandEnum_WLAN_EAP_User_Name = 3075,
            PacketCommandEnum_WLAN_EAP_Password = 3076,
            PacketCommandEnum_WLAN_RSSI = 3078,
            PacketCommandEnum_WLAN_Currect_SSID = 3079,
            PacketCommandEnum_WLAN_Currect_Channel = 3080
        }
    }

    /// <summary>
    /// Value written to item CAutoEmulation.SetAutoEmulation: 1 is AUTO ('0'), 2 is AUTO2 ('U').
    /// </summary>
    public enum EmulationCommandType
    {
        HCEmulation = 1,
        ATCEmulation = 2
    }

    /// <summary>
    /// SetAutoEmulation is the auto emulation item (FormMain reads it back); NoAutoEmulation is
    /// the value that turns it off.
    /// </summary>
    public enum CAutoEmulation
    {
        NoAutoEmulation = 0,
        SetAutoEmulation = 33
    }

    /// <summary>
    /// Item holding the emulation byte, such as 65 for 'A'.
    /// </summary>
    public enum CChangeEmulation
    {
        SetEmulationMode = 34
    }

    #endregion
}

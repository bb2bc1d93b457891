/*
 * Holds the printer utility's fixed lookup data as static members of one partial class: connection
 * choices, a model list, per-unit numeric ranges, Wi-Fi and serial option lists, status and error
 * bit tables, printer command strings, device folder paths and SNMP object identifiers. There are
 * no methods, and every field is static, so all code shares one copy. Only the const fields are
 * fixed at compile time. Any code can reassign the other fields, or change the array elements they
 * hold, and every reader then sees the change. Several tables depend on order: the numeric-range
 * arrays put mm first, then inch, then dots where present, and the two handshake arrays pair up by
 * index.
 */
using System;
using BarcodePrinter_API.Comm;

namespace Printer_Utility
{
    partial class Constant
    {

        #region --常數--
        //檔日       
        public const string FormatDateTimeNow = "yyyy-MM-dd";
        /// <summary>
        /// Gives a 24-hour time with milliseconds, for example 14:05:09.042, while the pattern
        /// above gives only year, month and day.
        /// </summary>
        public const string FormatDateTimeTick = "HH:mm:ss.fff";
        /// <summary>
        /// Because this is const, its value is copied into each caller when that caller is
        /// compiled, so a new address takes effect only after those callers are rebuilt.
        /// </summary>
        public const string strUpdateURL = "https://updates.example/PrinterTool/PrinterTool.xml";

        /// <summary>
        /// A bare file name with no folder, so where it is found depends on how the caller builds
        /// the full path.
        /// </summary>
        public static string HelpFile = "Manual.chm";
        /// <summary>
        /// This is in seconds while the font download timeout below is in milliseconds, so 3 here
        /// corresponds to 3000 in that field's unit.
        /// </summary>
        public static int GetStatusRWTimeout = 3; //sec
        /// <summary>
        /// 180000 ms is 180 seconds, or three minutes, which is sixty times the status timeout
        /// above.
        /// </summary>
        public static int CheckFontDownloadTimeout = 180000; //milliseconds
        #endregion

        //USB device UUID
        public static string USBDeviceUUID = "a5dcbf10-6530-11d2-901f-00c04fb951ed";
        //port
        public static string[] strPort = new string[] { "USB", "COM", "LPT", "LAN", "Multi-LAN", "FILE" };

        //model list
        public static ModelData[] strModel = new ModelData[] 
		{
			new ModelData()
			{
				// The first entry ties one model's Value and Name to the Bluetooth device name and
				// Wi-Fi SSID listed with it; the second entry carries no Value or Name, only
				// generic Bluetooth and Wi-Fi names.
				Value = "B-FV4",
				Name = "B-FV4",
				BTDeviceName = "SOLVIMEX B-FV4",
				WIFISSID = "SOLVIMEX_B-FV4"
			},
			new ModelData()
			{
				Value = "",
				Name = "",
				BTDeviceName = "BT PRINTER",
				WIFISSID = "WIRELESS PRINTER"
			}
		};

        //calibration mode
        public static CommandData[] CalibrationModeList = new CommandData[] {
            new CommandData(){Command = 1, Name = "Intelli Print"},
            new CommandData(){Command = 3, Name = "Smar Print"},
            new CommandData(){Command = 4, Name = "Manual Print"}
        };

        // emulation
        public static EmulationData[] strEmulation = new EmulationData[] {
            new EmulationData(){Value = (byte)'A', Name = "D Mode"},
            new EmulationData(){Value = (byte)'B', Name = "E Mode"},
            new EmulationData(){Value = (byte)'I', Name = "I Mode"},
            new EmulationData(){Value = (byte)'Z', Name = "Z Mode"},
            new EmulationData(){Value = (byte)'E', Name = "TPCL"},
            new EmulationData(){Value = (byte)'0', Name = "AUTO"},
            new EmulationData(){Value = (byte)'U', Name = "AUTO2"}
        };

        /// <summary>
        /// Values are dots per inch. At 203 DPI one mm is about 7.99 dots (203 / 25.4), so the ±800
        /// dot range below spans about ±100 mm. At 300 DPI the same range spans about ±68 mm.
        /// </summary>
        public static DPIData[] strDPI = new DPIData[] {
            new DPIData(){Value = 203, Name = "203 DPI"},
            new DPIData(){Value = 300, Name = "300 DPI"}
        };

        //unit		
        public static UnitTypeData[] strLabelUnit = new UnitTypeData[] {
            new UnitTypeData(){Command = 0, Type = UnitType.mm, Name="mm"},
            new UnitTypeData(){Command = 1, Type = UnitType.inch, Name="inch"}
        };

        /// <summary>
        /// This adds a dots entry with Command 2 to the two label units. In both unit arrays
        /// Command equals the entry's index, and the position-range arrays below hold one
        /// NumberCondition per entry here, in the same mm, inch, dots order.
        /// </summary>
        public static UnitTypeData[] strPositionUnit = new UnitTypeData[] {
            new UnitTypeData(){Command = 0, Type = UnitType.mm, Name="mm"},
            new UnitTypeData(){Command = 1, Type = UnitType.inch, Name="inch"},
            new UnitTypeData(){Command = 2, Type = UnitType.dots, Name="dots"}
        };

        // Condition
        public static NumberCondition[] strLabelWidth = new NumberCondition[] {
            new NumberCondition(){Type = UnitType.mm, Maximum=((decimal)(101.6)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.1)), DecimalPlaces=1, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.inch, Maximum=((decimal)(4.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.01)), DecimalPlaces=2, Hexadecimal=false}
        };


        /// <summary>
        /// The inch and mm limits agree: 215 in × 25.4 = 5461.0 mm, just as the width table above
        /// gives 4.0 in × 25.4 = 101.6 mm. In every entry the Increment matches DecimalPlaces: 0.1
        /// with one place, 0.01 with two, 1 with none.
        /// </summary>
        public static NumberCondition[] strLabelHeight = new NumberCondition[] {
            new NumberCondition(){Type = UnitType.mm, Maximum=((decimal)(5461.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.1)), DecimalPlaces=1, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.inch, Maximum=((decimal)(215.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.01)), DecimalPlaces=2, Hexadecimal=false}
        };

        /// <summary>
        /// Only the dots entry spans a range here, −800 to 800 in whole steps, which is 1601
        /// values. The mm and inch entries have Maximum and Minimum both 0.0, so in those units the
        /// range holds only 0.
        /// </summary>
        public static NumberCondition[] strPOSPPLZPositionX = new NumberCondition[] {
            new NumberCondition(){Type = UnitType.mm, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.1)), DecimalPlaces=1, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.inch, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.01)), DecimalPlaces=2, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.dots, Maximum=((decimal)(800.0)), Minimum=((decimal)(-800.0)), Increment=1, DecimalPlaces=0, Hexadecimal=false}
        };

        /// <summary>
        /// Identical to the X table above, entry for entry.
        /// </summary>
        public static NumberCondition[] strPOSPPLZPositionY = new NumberCondition[] {
            new NumberCondition(){Type = UnitType.mm, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.1)), DecimalPlaces=1, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.inch, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.01)), DecimalPlaces=2, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.dots, Maximum=((decimal)(800.0)), Minimum=((decimal)(-800.0)), Increment=1, DecimalPlaces=0, Hexadecimal=false}
        };

        /// <summary>
        /// Same shape as the PPLZ position tables but bounded at ±792 dots, which gives 1585
        /// whole-dot values.
        /// </summary>
        public static NumberCondition[] strPOSSBPLPositionX = new NumberCondition[] {
            new NumberCondition(){Type = UnitType.mm, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.1)), DecimalPlaces=1, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.inch, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.01)), DecimalPlaces=2, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.dots, Maximum=((decimal)(792.0)), Minimum=((decimal)(-792.0)), Increment=1, DecimalPlaces=0, Hexadecimal=false}
        };

        /// <summary>
        /// Identical to the SBPL X table above.
        /// </summary>
        public static NumberCondition[] strPOSSBPLPositionY = new NumberCondition[] {
            new NumberCondition(){Type = UnitType.mm, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.1)), DecimalPlaces=1, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.inch, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.01)), DecimalPlaces=2, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.dots, Maximum=((decimal)(792.0)), Minimum=((decimal)(-792.0)), Increment=1, DecimalPlaces=0, Hexadecimal=false}
        };

        /// <summary>
        /// Unlike the position tables, the mm entry carries the range here: −12.0 to 12.0 in 0.1 mm
        /// steps, which is 241 values. The inch and dots entries stay fixed at zero.
        /// </summary>
        public static NumberCondition[] strPOSTearOff = new NumberCondition[] {
            new NumberCondition(){Type = UnitType.mm, Maximum=((decimal)(12.0)), Minimum=((decimal)(-12.0)), Increment=((decimal)(0.1)), DecimalPlaces=1, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.inch, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.01)), DecimalPlaces=2, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.dots, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=1, DecimalPlaces=0, Hexadecimal=false}
        };

        /// <summary>
        /// Same layout as the tear-off table but with a narrower mm range of −4.0 to 4.0, which is
        /// 81 values at 0.1 mm.
        /// </summary>
        public static NumberCondition[] strPOSCutter = new NumberCondition[] {
            new NumberCondition(){Type = UnitType.mm, Maximum=((decimal)(4.0)), Minimum=((decimal)(-4.0)), Increment=((decimal)(0.1)), DecimalPlaces=1, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.inch, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.01)), DecimalPlaces=2, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.dots, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=1, DecimalPlaces=0, Hexadecimal=false}
        };

        /// <summary>
        /// The three SBPL tables here and below share one shape: only dots has a range, −90 to 90
        /// in whole steps, which is 181 values.
        /// </summary>
        public static NumberCondition[] strPOSSBPLContinuous = new NumberCondition[] {
            new NumberCondition(){Type = UnitType.mm, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.1)), DecimalPlaces=1, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.inch, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.01)), DecimalPlaces=2, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.dots, Maximum=((decimal)(90.0)), Minimum=((decimal)(-90.0)), Increment=1, DecimalPlaces=0, Hexadecimal=false}
        };

        /// <summary>
        /// Same bounds as the continuous table above.
        /// </summary>
        public static NumberCondition[] strPOSSBPLTearOff = new NumberCondition[] {
            new NumberCondition(){Type = UnitType.mm, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.1)), DecimalPlaces=1, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.inch, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.01)), DecimalPlaces=2, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.dots, Maximum=((decimal)(90.0)), Minimum=((decimal)(-90.0)), Increment=1, DecimalPlaces=0, Hexadecimal=false}
        };

        /// <summary>
        /// Same bounds as the two tables above, but each is a separate array, so editing one leaves
        /// the others unchanged.
        /// </summary>
        public static NumberCondition[] strPOSSBPLCutter = new NumberCondition[] {
            new NumberCondition(){Type = UnitType.mm, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.1)), DecimalPlaces=1, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.inch, Maximum=((decimal)(0.0)), Minimum=((decimal)(0.0)), Increment=((decimal)(0.01)), DecimalPlaces=2, Hexadecimal=false},
            new NumberCondition(){Type = UnitType.dots, Maximum=((decimal)(90.0)), Minimum=((decimal)(-90.0)), Increment=1, DecimalPlaces=0, Hexadecimal=false}
        };

        //Wi-Fi
        public static CommandData[] strAuthentication = new CommandData[] {
            new CommandData(){Command = -1, Name="Disable"},
            new CommandData(){Command = 0, Name="Open"},
            new CommandData(){Command = 1, Name="WPA-Personal"},
            new CommandData(){Command = 2, Name="WPA2-Personal"},
            new CommandData(){Command = 3, Name="802.1X"},
            new CommandData(){Command = 4, Name="WPA-Enterprise"},
            new CommandData(){Command = 5, Name="WPA2-Enterprise"}
        };

        /// <summary>
        /// As in the other Wi-Fi lists, −1 is the Disable entry and real settings count up from 0.
        /// Command therefore is not the array index here: ON sits at index 2 with Command 1.
        /// </summary>
        public static CommandData[] strWEP = new CommandData[] {
            new CommandData(){Command = -1, Name="Disable"},
            new CommandData(){Command = 0, Name="OFF"},
            new CommandData(){Command = 1, Name="ON"}
        };

        /// <summary>
        /// Each entry's index is one more than its Command; for example, AES sits at index 3 with
        /// Command 2.
        /// </summary>
        public static CommandData[] strWPAEncryption = new CommandData[] {
            new CommandData(){Command = -1, Name="Disable"},
            new CommandData(){Command = 0, Name="AUTO"},
            new CommandData(){Command = 1, Name="TKIP"},
            new CommandData(){Command = 2, Name="AES"}
        };

        /// <summary>
        /// Method codes 0 to 4 follow the −1 Disable entry, so again the index is Command plus one.
        /// </summary>
        public static CommandData[] strEAP = new CommandData[] {
            new CommandData(){Command = -1, Name="Disable"},
            new CommandData(){Command = 0, Name="LEAP"},
            new CommandData(){Command = 1, Name="EAP-TLS"},
            new CommandData(){Command = 2, Name="EAP-TTLS"},
            new CommandData(){Command = 3, Name="PEAP"},
            new CommandData(){Command = 4, Name="EAP-FAST"}
        };

        // Country
        public static CountryCode[] strCountryList = new CountryCode[] {
            new CountryCode(){ Code=0, Country="U.S.A.", min=1, max=11},
            new CountryCode(){ Code=1, Country="Australia", min=1, max=13},
            new CountryCode(){ Code=2, Country="Austria", min=1, max=13},
            new CountryCode(){ Code=3, Country="Belgium", min=1, max=13},
            new CountryCode(){ Code=4, Country="Bulgaria", min=1, max=13},
            new CountryCode(){ Code=5, Country="Canada", min=1, max=11},
            new CountryCode(){ Code=6, Country="Switzerland", min=1, max=13},
            new CountryCode(){ Code=7, Country="China", min=1, max=13},
            new CountryCode(){ Code=8, Country="Cyprus", min=1, max=13},
            new CountryCode(){ Code=9, Country="Czech Republic", min=1, max=13},
            new CountryCode(){ Code=10, Country="Germany", min=1, max=13},
            new CountryCode(){ Code=11, Country="Denmark", min=1, max=13},
            new CountryCode(){ Code=12, Country="Spain", min=1, max=13},
            new CountryCode(){ Code=13, Country="Estonia", min=1, max=13},
            new CountryCode(){ Code=14, Country="Finland", min=1, max=13},
            new CountryCode(){ Code=15, Country="France", min=1, max=13},
            new CountryCode(){ Code=16, Country="United Kingdom", min=1, max=13},
            new CountryCode(){ Code=17, Country="Greece", min=1, max=13},
            new CountryCode(){ Code=18, Country="Hong Kong", min=1, max=13},
            new CountryCode(){ Code=19, Country="Croatia", min=1, max=13},
            new CountryCode(){ Code=20, Country="Hungary", min=1, max=13},
            new CountryCode(){ Code=21, Country="Ireland", min=1, max=13},
            new CountryCode(){ Code=22, Country="Iceland", min=1, max=13},
            new CountryCode(){ Code=23, Country="Italy", min=1, max=13},
            new CountryCode(){ Code=24, Country="Republic of Korea", min=1, max=13},
            new CountryCode(){ Code=25, Country="Liechtenstein", min=1, max=13},
            new CountryCode(){ Code=26, Country="Lithuania", min=1, max=13},
            new CountryCode(){ Code=27, Country="Luxembourg", min=1, max=13},
            new CountryCode(){ Code=28, Country="Latvia", min=1, max=13},
            new CountryCode(){ Code=29, Country="Mexico", min=1, max=11},
            new CountryCode(){ Code=30, Country="Malta", min=1, max=13},
            new CountryCode(){ Code=31, Country="Netherlands", min=1, max=13},
            new CountryCode(){ Code=32, Country="Norway", min=1, max=13},
            new CountryCode(){ Code=33, Country="New Zealand", min=1, max=13},
            new CountryCode(){ Code=34, Country="Poland", min=1, max=13},
            new CountryCode(){ Code=35, Country="Portugal", min=1, max=13},
            new CountryCode(){ Code=36, Country="Romania", min=1, max=13},
            new CountryCode(){ Code=37, Country="Slovakia", min=1, max=13},
            new CountryCode(){ Code=38, Country="Slovenia", min=1, max=13},
            new CountryCode(){ Code=39, Country="Sweden", min=1, max=13},
            new CountryCode(){ Code=40, Country="Taiwan", min=1, max=13},
            new CountryCode(){ Code=41, Country="Republic of South Africa", min=1, max=13}
        };

        /// <summary>
        /// Each nonzero Value is a single bit from 1 to 128, so a combined status splits into
        /// entries: 9 = 1 + 8 gives head open and pause. The 0 entry can only match by equality,
        /// since x &amp; 0 is 0 for every x. Values 32 and 64 share a name, so a name does not
        /// identify a single bit.
        /// </summary>
        public static ErrorData[] strStatus = new ErrorData[] {
            new ErrorData(){Value=0, Name="STATUS_ON_LINE_READY"},
            new ErrorData(){Value=1, Name="STATUS_HEAD_OPEN"},
            new ErrorData(){Value=2, Name="STATUS_ON_LINE_OPERATING"},
            new ErrorData(){Value=4, Name="STATUS_ACCESSED_BY_OTHER"},
            new ErrorData(){Value=8, Name="STATUS_PAUSE"},
            new ErrorData(){Value=16, Name="STATUS_ON_LINE_WAITING"},
            new ErrorData(){Value=32, Name="STATUS_SAVING"},
            new ErrorData(){Value=64, Name="STATUS_SAVING"},
            new ErrorData(){Value=128, Name="STATUS_UPDATING_FW_NOW"}
        };


        /// <summary>
        /// 27 entries: 0, then every bit from 2^0 to 2^25. A mask of 80 = 16 + 64 decodes to no
        /// paper and ribbon error. The top value, 33554432 (2^25), fits in an int and leaves bits
        /// 26 to 30 below the sign bit. Some bits have empty names and two pairs share a name
        /// (32768/65536 and 131072/262144), so text built from these entries can repeat or be blank
        /// for some bits.
        /// </summary>
        public static ErrorData[] strError = new ErrorData[] {
            new ErrorData(){Value=0, Name="STATUS_ON_LINE_READY"},
            new ErrorData(){Value=1, Name="STATUS_COMMAND_ERROR"},
            new ErrorData(){Value=2, Name="STATUS_COMMS_ERROR"},
            new ErrorData(){Value=4, Name="STATUS_PAPER_JAM"},
            new ErrorData(){Value=8, Name="STATUS_CUTTER_ERROR"},
            new ErrorData(){Value=16, Name="STATUS_NO_PAPER"},
            new ErrorData(){Value=32, Name="STATUS_EXCESS_HEAD_TEMP"},
            new ErrorData(){Value=64, Name="STATUS_RIBBON_ERROR"},
            new ErrorData(){Value=128, Name="STATUS_NO_PAPER_LAST_LABEL"},
            new ErrorData(){Value=256, Name="STATUS_MEMORY_WRITE_ERROR"},
            new ErrorData(){Value=512, Name="STATUS_FORMAT_ERROR"},
            new ErrorData(){Value=1024, Name="STATUS_MEMORY_FULL"},
            new ErrorData(){Value=2048, Name="STATUS_LOW_BATTERY"},
            new ErrorData(){Value=4096, Name=""},
            new ErrorData(){Value=8192, Name=""},
            new ErrorData(){Value=16384, Name=""},
            new ErrorData(){Value=32768, Name="STATUS_BLUETOOTH_ERROR"},
            new ErrorData(){Value=65536, Name="STATUS_BLUETOOTH_ERROR"},
            new ErrorData(){Value=131072, Name="STATUS_WIRELESSLAN_ERROR"},
            new ErrorData(){Value=262144, Name="STATUS_WIRELESSLAN_ERROR"},
            new ErrorData(){Value=524288, Name="STATUS_HEAD_ERROR"},
            new ErrorData(){Value=1048576, Name="STATUS_SAVING_ERROR"},
            new ErrorData(){Value=2097152, Name=""},
            new ErrorData(){Value=4194304, Name=""},
            new ErrorData(){Value=8388608, Name=""},
            new ErrorData(){Value=16777216, Name="STATUS_HEAD_OPEN_ERROR"},
            new ErrorData(){Value=33554432, Name="STATUS_UPDATING_FW_ERROR"}
        };

        /// <summary>
        /// A three-entry subset of the error table. Each Value here has the same name as the entry
        /// with that Value in strError, so the two tables must be edited together to stay
        /// consistent.
        /// </summary>
        public static ErrorData[] strBurnError = new ErrorData[] {
            new ErrorData(){Value=1, Name="STATUS_COMMAND_ERROR"},
            new ErrorData(){Value=1024, Name="STATUS_MEMORY_FULL"},
            new ErrorData(){Value=33554432, Name="STATUS_UPDATING_FW_ERROR"}
        };

        // Constitute Command Data
        public static CommandDataEx[] strStatusCommandData = new CommandDataEx[] {
            new CommandDataEx() { Name="TITLE_GET_SYSTEM_VERSION", Command="\x1B\x1Bsv\r\n", IsComPort=true, ToolTipText=""},
            new CommandDataEx() { Name="TITLE_GET_CONFIG", Command="\x1B\u001Bconfig 0\r\n", IsComPort=false, ToolTipText=""},
            new CommandDataEx() { Name="TITLE_GET_MEDIA_INFO", Command="\x1B\x1Bshowmi\r\n", IsComPort=true, ToolTipText=""},
            new CommandDataEx() { Name="TITLE_GET_TPH_INFO", Command="\x1B\x1Btphinfo 1\r\n", IsComPort=false, ToolTipText=""},
            new CommandDataEx() { Name="TITLE_GET_TPH_BAD_INFO", Command="\x1B\x1Btphinfo 2\r\n", IsComPort=false, ToolTipText=""},
            new CommandDataEx() { Name="TITLE_GET_FORM_LIST", Command="\x1B\x1Bobjinquiry 0 0 1\r\n", IsComPort=false, ToolTipText=""},
            new CommandDataEx() { Name="TITLE_GET_FONT_LIST", Command="\x1B\x1Bobjinquiry 0 0 3\r\n", IsComPort=false, ToolTipText=""},
            new CommandDataEx() { Name="TITLE_GET_GRAPHIC_LIST", Command="\x1B\x1Bobjinquiry 0 0 2\r\n", IsComPort=false, ToolTipText=""}
        };

        //print speed
        public static int PrintSpeedMin = 2;
        /// <summary>
        /// Together with the minimum above, this bounds speed settings 2 through 6. Both are static
        /// rather than const, so a change at run time is seen by every reader.
        /// </summary>
        public static int PrintSpeedMax = 6;

        // Port Number
        public static int[] PortNumberList = new int[] { 8000, 9100 };

        // Base rate
        public static int[] BaudRateList = new int[] { 2400, 4800, 9600, 19200, 38400, 57600, 115200 };

        // Data Bits
        public static int[] DataBitsList = new int[] { 7, 8 };

        // Parity
        public static SerialParity[] ParityList = new SerialParity[]{SerialParity.None, SerialParity.Odd, SerialParity.Even};

        // Stop Bits
        public static SerialStopBits[] StopBitsList = new SerialStopBits[] { SerialStopBits.One, SerialStopBits.Two };

        // Handshake
        public static SerialHandshake[] HandshakeList = new SerialHandshake[] { SerialHandshake.XOnXOff, SerialHandshake.RequestToSend };
        /// <summary>
        /// Pairs by position with HandshakeList above: XOnXOff maps to Command 0 and RequestToSend
        /// to Command 3. Reordering either array without the other breaks that pairing.
        /// </summary>
        public static CommandData[] HandshakeCommandDataList = new CommandData[] { 
            new CommandData(){Command = 0, Name="XON/OFF(DC1/DC3)"},
            new CommandData(){Command = 3, Name="RTS"}
        };

        // CharSet、Code Page
        public static FontData[] strFontList = new FontData[] {
            new FontData(){Charset=1, Codepage= 1252, Name="Western"},
            new FontData(){Charset=136, Codepage= 950, Name="Traditional Chinese (Big5)" },
            new FontData(){Charset=134, Codepage= 936, Name="Chinese Simplified (GB2312)"},
            new FontData(){Charset=134, Codepage= 54936, Name="Chinese Simplified (GB18030)"},
            new FontData(){Charset=129, Codepage= 949, Name="Korean"},
            new FontData(){Charset=128, Codepage= 932, Name="Japanese (Shift-JIS)"} };

        // file
        public static string strARX = ".ARX";

        //查詢印表機內特定檔案數量
        public static byte[] byteSpecial = { 0x1B, 0x41, 0x72, 0x67 };
        public static string strSpecial = "\u001BArg";

        //Exit 指令
        public static byte[] byteExit = new byte[] { 0x1B, 0x1B, 0x65, 0x78, 0x69, 0x74, 0x0D, 0x0A };
        public static string strExit = "\x1B\u001Bexit\r\n";
        /// <summary>
        /// "i" is not a hex digit, so \x1B ends before it and the string keeps its two ESC
        /// characters.
        /// </summary>
        public static string strInfo = "\x1B\x1Binfo\r\n";
        /// <summary>
        /// The three reboot strings differ only in their numeric argument: 0, 1 or 3.
        /// </summary>
        public static string strReboot0 = "\x1B\x1Breboot 0\r\n";
        public static string strReboot1 = "\x1B\x1Breboot 1\r\n";
        public static string strReboot3 = "\x1B\x1Breboot 3\r\n";
        /// <summary>
        /// "t" is not a hex digit, so the plain \x1B escape is safe here.
        /// </summary>
        public static string strTaskStatus = "\x1B\x1Btaskstatus\r\n";
        public static string strBurnStatus = "\x1B\u001Bburnstatus\r\n";
        public static string strLastState = "\x1B\x1Blaststate 3\r\n";
        public static string strFactoryReset = "\x1B\u001Bfacreset 0\r\n";
        public static string strResetCommand = "\x1B\x1Bresetcommand 0\r\n";
        public static string strSelfTest = "\x1B\x1Bselftest 0\r\n";

        /// <summary>
        /// These are keys, not display text. Arrays are reached by position or by scanning, so
        /// inserting an entry shifts the index of every later key.
        /// </summary>
        public static string[] strNavigationPane = new string[] {
            "TITLE_VIEW",
            "TITLE_INTERNAL"
        };

        /// <summary>
        /// Five keys at indexes 0 through 4; any code that stores an index rather than a key
        /// depends on this order.
        /// </summary>
        public static string[] strAtmelType = new string[] {
            "TITLE_UNUSED",
            "TITLE_BOOT_STRAP",
            "TITLE_BOOT",
            "TITLE_FIRMWARE",
            "TITLE_FONT"
        };

        /// <summary>
        /// Two keys, at index 0 and index 1.
        /// </summary>
        public static string[] strAtmelSubType = new string[] {
            "TITLE_MASTER",
            "TITLE_BACKUP"
        };

        public static string[] strGeneralType = new string[] {
            "TITLE_FILE"
        };

        /// <summary>
        /// Three keys, with TITLE_UNKNOWN last at index 2.
        /// </summary>
        public static string[] strFontType = new string[] {
            "TITLE_BITMAP_FONT",
            "TITLE_TRUE_TYPE_FONT",
            "TITLE_UNKNOWN"
        };

        public static string[] strFontInfo = new string[] {
            "TITLE_FONT_INFORMATION"
        };

        public static string[] strSNMPInfo = new string[] {
            "TITLE_SNMP"
        };

        public static string[] strStatusInfo = new string[] {
            "TITLE_COMMAND"
        };

        /// <summary>
        /// Three result keys at indexes 0 to 2; as with the other key lists, their order fixes
        /// which index each key has.
        /// </summary>
        public static string[] strCompareResult = new string[] {
            "TITLE_NOT_IMAGE",
            "TITLE_DIFFERENCE",
            "TITLE_THE_SAME"
        };

        /// <summary>
        /// Lists only USB and LAN, two of the six names in the port list above, which also has COM,
        /// LPT, Multi-LAN and FILE.
        /// </summary>
        public static InterfaceType[] strSearchInfo = new InterfaceType[] { InterfaceType.USB, InterfaceType.LAN };

        /// <summary>
        /// Device-side paths use forward slashes and end with a slash, so a file name can be
        /// appended directly. This folder sits one level deeper (TTEC/TTF) than the TTF folder two
        /// lines below, so the two are distinct locations.
        /// </summary>
        public static string strSaveFontFolder = "/FS/FONT/TTEC/TTF/";
        public static string strSaveFontGeneralFolder = "/FS/FONT/BITMAP/";
        public static string strSaveFontTTFFolder = "/FS/FONT/TTF/";
        /// <summary>
        /// Appending the BASIC file name below gives "/FS/FORM/E/CODE/MAIN.BAS". The data folder on
        /// the next line is the parent of this folder.
        /// </summary>
        public static string strSaveBasicMainCodeFolder = "/FS/FORM/E/CODE/";
        public static string strSaveBasicDataFolder = "/FS/FORM/E/";
        /// <summary>
        /// Appending the SNMP settings file name below gives "/FS/SETTING/LAN.INI".
        /// </summary>
        public static string strLANFolder = "/FS/SETTING/";
        public static string strBasicFilename = "MAIN.BAS";
        public static string strSNMPSetting = "LAN.INI";

        //SNMP
        public static string strCommunity = "public";
        /// <summary>
        /// A standard MIB-II system-group object. The trailing .0 selects its single scalar
        /// instance, as it does for sysDescr and sysName below.
        /// </summary>
        public static string sysObjectID = "1.3.6.1.2.1.1.2.0";
        /// <summary>
        /// Maps a vendor object-identifier prefix to a list of TCP ports. The first prefix is the
        /// one that every vendor-specific identifier further down starts with. The lists include
        /// well-known ports 21 (FTP), 23 (Telnet), 80 (HTTP) and 515 (LPD).
        /// </summary>
        public static VIDSupportPortNumber[] strVIDSupportPNList = new VIDSupportPortNumber[] { 
            new VIDSupportPortNumber() { VendorID = "1.3.6.1.4.1.1129.1.2.1", PortNumber = new int[]{21,80,515}},
            new VIDSupportPortNumber() { VendorID = "1.3.6.1.4.1.1240", PortNumber = new int[]{23,80,515,9200}}
        };
        public static string sysDescr = "1.3.6.1.2.1.1.1.0";
        public static string sysName = "1.3.6.1.2.1.1.5.0";
        /// <summary>
        /// Unlike the other identifiers, this one has no .0 suffix. It names a column of the MIB-II
        /// TCP connection table, whose rows are indexed by each connection's addresses and ports,
        /// so walking it yields one value per connection.
        /// </summary>
        public static string tcpConnLocalPort = "1.3.6.1.2.1.6.13.1.3";

        /// <summary>
        /// The vendor identifiers from here on extend the first prefix in the support list and
        /// group by branch: reset and model under .1.1, counters under .1.3, parameters under
        /// .1.4.1, adjustments under .1.4.2, TCP/IP under .1.5.1, DHCP under .1.5.2 and BASIC under
        /// .1.6.2. Each ends in .0 for a scalar instance.
        /// </summary>
        public static string strRequestReset = "1.3.6.1.4.1.1129.1.2.1.1.1.5.1.0";
        public static string strDeviceModel = "1.3.6.1.4.1.1129.1.2.1.1.1.2.1.0";
        /// <summary>
        /// The three counters are sibling leaves 2, 3 and 4 of the same .1.3 branch.
        /// </summary>
        public static string strCounterFeed = "1.3.6.1.4.1.1129.1.2.1.1.3.2.0";
        public static string strCounterPrint = "1.3.6.1.4.1.1129.1.2.1.1.3.3.0";
        public static string strCounterCut = "1.3.6.1.4.1.1129.1.2.1.1.3.4.0";

        /// <summary>
        /// The parameter leaves are not listed in numeric order: 1, 2, 21, 9, 19, then 3 to 7. A
        /// field's position in this list says nothing about its leaf number.
        /// </summary>
        public static string strParamFont = "1.3.6.1.4.1.1129.1.2.1.1.4.1.1.0";
        public static string strParamZero = "1.3.6.1.4.1.1129.1.2.1.1.4.1.2.0";
        public static string strParamEuroCode = "1.3.6.1.4.1.1129.1.2.1.1.4.1.21.0";
        public static string strParamForwardWait = "1.3.6.1.4.1.1129.1.2.1.1.4.1.9.0";
        public static string strParamFeedKey = "1.3.6.1.4.1.1129.1.2.1.1.4.1.19.0";
        public static string strParamSpeed = "1.3.6.1.4.1.1129.1.2.1.1.4.1.3.0";
        public static string strParamDataLength = "1.3.6.1.4.1.1129.1.2.1.1.4.1.4.0";
        public static string strParamStopBit = "1.3.6.1.4.1.1129.1.2.1.1.4.1.5.0";
        public static string strParamParity = "1.3.6.1.4.1.1129.1.2.1.1.4.1.6.0";
        public static string strParamControl = "1.3.6.1.4.1.1129.1.2.1.1.4.1.7.0";

        /// <summary>
        /// The only leaf used from the .1.6.2 branch.
        /// </summary>
        public static string strBASICEnable = "1.3.6.1.4.1.1129.1.2.1.1.6.2.1.0";

        /// <summary>
        /// Adjustment leaves 1, 2, 3 and 8 under .1.4.2, next to the parameter branch .1.4.1.
        /// </summary>
        public static string strAdjustFeed = "1.3.6.1.4.1.1129.1.2.1.1.4.2.1.0";
        public static string strAdjustCut = "1.3.6.1.4.1.1129.1.2.1.1.4.2.2.0";
        public static string strAdjustBack = "1.3.6.1.4.1.1129.1.2.1.1.4.2.3.0";
        public static string strAdjustXAdjust = "1.3.6.1.4.1.1129.1.2.1.1.4.2.8.0";

        /// <summary>
        /// TCP/IP leaves 1 to 5 under .1.5.1, in the same order as the fields: address, gateway,
        /// mask, socket-port enable and socket-port number.
        /// </summary>
        public static string strTCPIPAddress = "1.3.6.1.4.1.1129.1.2.1.1.5.1.1.0";
        public static string strTCPGatewayAddress = "1.3.6.1.4.1.1129.1.2.1.1.5.1.2.0";
        public static string strTCPSubnetMask = "1.3.6.1.4.1.1129.1.2.1.1.5.1.3.0";
        public static string strTCPSocketPortEnable = "1.3.6.1.4.1.1129.1.2.1.1.5.1.4.0";
        public static string strTCPSocketPortNumber = "1.3.6.1.4.1.1129.1.2.1.1.5.1.5.0";

        /// <summary>
        /// DHCP leaves 1 and 2 under the neighbouring .1.5.2 branch.
        /// </summary>
        public static string strDHCPEnable = "1.3.6.1.4.1.1129.1.2.1.1.5.2.1.0";
        public static string strDHCPID = "1.3.6.1.4.1.1129.1.2.1.1.5.2.2.0";
    }
}

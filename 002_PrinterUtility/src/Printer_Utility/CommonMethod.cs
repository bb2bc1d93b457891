/*
 * Shared declarations for the printer utility: packed structs that describe an ARX font file
 * (header, scope records, per-character header), enums for fonts, selection, interfaces, units,
 * comparison results and buttons, plain data classes that each hold one table row or one setting,
 * the delegates used by tab pages, and a LOGFONT that Font.ToLogFont fills in. The font structs
 * use Pack = 1, so Marshal maps them onto file bytes with no padding between fields. The classes
 * have only public fields and no logic.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Printer_Utility
{
    /// <summary>
    /// Every field has a fixed size, because the three byte arrays carry SizeConst 60, 8 and 12. So
    /// Marshal.SizeOf is a constant and the struct can be copied to or from a byte buffer of
    /// exactly that length. With Pack = 1 the two 64-bit fields, dfSize and dfPitchAndFamily, sit
    /// at unaligned offsets.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct ARX_FONT_HEADER
    {
        public const int OFFSET_VALUE = 14;

        public const UInt16 VERSION_OLD = 0x0004;       // 旧格式
        public const UInt16 VERSION_NEW = 0x0005;

        public UInt16 dfVersion;            /* 本文件标记 */
        public UInt64 dfSize;                 /* 总文件长度， 单位：字节 */
        public UInt32 dfCRC32;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
        public byte[] dfCopyright;        //      字库制作者的一些信息，以'\0'结束

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] dfDevice;           //      打印机型号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] dfFace;             //      字库文件名(不包括扩展名)

        public UInt16 dfType;                 //      字库文件的类型，1为点阵字库，0为向量字库
        public UInt16 dfPoints;               //      字符的点数字
        public UInt16 dfVertRes;              //      字符的垂直分辨率
        public UInt16 dfHorizRes;             //      字符的水平分辨率
        
        public UInt16 dfAscent;               //      字符的有效高度
        public UInt16 dfInternalLeading;      //      字符的行距
        public UInt16 dfExternalLeading;
        public byte dfItalic;             //      是否是斜体:1为是
        public byte dfUnderline;          //      是否有下滑线:1为是
        public byte dfStrikeOut;          /* 是否有删除线 */

        public UInt16 dfWeight;               /* 笔画疏密 */
        public UInt16 dfCharSet;              //      字符集：启用的字符集为上述的CharSet
        public UInt16 dfPixWidth;             /* 每个字符的宽度 */
        public UInt16 dfPixHeight;            /* 每个字符的高度 */
        public UInt64 dfPitchAndFamily;       /* 字体间距和属性 */
        public UInt16 dfAvgWidth;             /* 字符的平均宽度 */
        public UInt16 dfMaxWidth;             /* 字符属性的最大宽度 */

        public UInt16 dfDefaultChar;          //      默认字符
        public UInt16 dfBreakChar;            //      未定义字符的打印替代字符
        public UInt16 dfWidthBytes;           //      字符数据的字节数
        public UInt16 dfFlags;
        public UInt16 dfScopeSize;            //      范围数组的个数,一个范围数组中包含2个word，8byte
        public UInt16 dfFirstChar;            //      起始字符，只有字符集为0的时候，这个参数才起作用
        public byte dfVarWidth;           //      是否是等宽字体：1为是
    };

    /// <summary>
    /// A 6-byte scope record with 16-bit codes and a 16-bit mapping offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ARX_SCOPE_ST
    {
        public UInt16 dfStartCode;
        public UInt16 dfEndCode;
        public UInt16 dfMappingTableOffset;
    }

    /// <summary>
    /// The 12-byte, 32-bit counterpart of ARX_SCOPE_ST, with the same field order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ARX_SCOPE_ST_EX
    {
        public UInt32 dfStartCode;
        public UInt32 dfEndCode;
        public UInt32 dfMappingTableOffset;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MINMAX_L
    {
        public uint min;
        public uint max;
    }

    /// <summary>
    /// Four 16-bit fields, 8 bytes packed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct CHAR_HEADER
    {
        public UInt16 dfCharDataLen;         //      二维数组实际数据大小，以字节单位
        public UInt16 dfCharOrient;          //      字符方向
        public UInt16 dfCharW;               //      二维数组实际宽度
        public UInt16 dfCharDelta;           //      字符占用的宽度
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct CHAR_HEADER_EX
    {
        public UInt32 value;
        public CHAR_HEADER header;
        public byte[] data;
        public UInt32 crc32;
        public int theSameCharIndex;
        public UInt32 offset;
    }

    
    public enum FontType
    {// フォント種類

        BitmapFont = 0,  // ビットマップフォント
        TrueTypeFont = 1,// TrueTypeフォント
        Unknown = 2,     // 不明
    }

    public enum SelectType
    {// 選択種類

        SelectAll = 0,   // すべて選択
        RejectAll = 1,   // すべて非選択
        InvertAll = 2,   // 全選択徴収
    }

    /// <summary>
    /// フォーム制御インタフェイス
    /// </summary>
    public interface IPageControl
    {
        void LoadSetting();
        void SaveSetting();
    }

    #region deglegate method

    /// <summary>
    /// 表示データ送る デグリゲード
    /// </summary>
    /// <param name="myForm">自分のフォーム</param>
    /// <param name="src">送信するデータクラス</param>
    /// <returns></returns>
    public delegate string SetDataToPageObject(object myForm, ReceiveFormat src);

    /// <summary>
    /// XML is passed by ref, so the callee can replace the caller's instance as well as change it.
    /// </summary>
    public delegate void LoadSettingCB(ref XML paraValue);
    public delegate void SaveSettingCB   ();

    #endregion


    public delegate void VoidFunction();

    /// <summary>
    /// インタフェースの種類
    /// </summary>
    public enum InterfaceType
    {
        /// <summary>
        /// The Description text is the display name. MultiLAN's text differs from its identifier,
        /// so code that shows it must read the attribute, not call ToString.
        /// </summary>
        [Description("FILE")]
        FILE = 0,

        [Description("USB")]
        USB = 1,

        [Description("COM")]
        COM = 2,

        [Description("LPT")]
        LPT = 3,
        
        [Description("LAN")]
        LAN = 4,

        [Description("Multi-LAN")]
        MultiLAN = 5
    }

    public enum UnitType
    {
        mm = 0,
        inch = 1,
        dots = 2
    }

    // 比較結果タイプ
    public enum CompareType 
    {
        NotImage      = 0,  // イメージ異なる パラメータ異なる場合もあり
        Difference    = 1,
        TheSame       = 2,  // 同じファイル
    }

    /// <summary>
    /// The order of the members matches the order of the Click handler fields in
    /// PageCallBackFunction, from SendClick to InitClick.
    /// </summary>
    public enum ButtonType
    {
        Send = 0,
        Get = 1,
        Stop = 2,
        Clear = 3,
        Select = 4,
        Convert = 5,
        Search = 6,
        Init = 7
    }

    // Rows of the lookup tables in Constant.cs.
    public class ModelData
    {
        public string Value;
        public string Name;
        public string BTDeviceName;
        public string WIFISSID;
    }

    public class EmulationData
    {
        public int Value;
        public string Name;
    }

    public class DPIData
    {
        public int Value;
        public string Name;
    }

    public class ErrorData
    {
        public long Value;
        public string Name;
    }

    public class UnitTypeData
    {
        public int Command;
        public UnitType Type;
        public string Name;
    }

    public class CommandData
    {
        public int Command;
        public string Name;
    }

    public class CommandDataEx
    {
        public string Name;
        public string Command;
        public string ToolTipText;
        public bool IsComPort;
    }

    public class CountryCode
    {
        public int Code;
        public string Country;
        public int min;
        public int max;
    }

    public class FontData
    {
        public int Charset;
        public int Codepage;
        public string Name;
    }

    public class VIDSupportPortNumber
    {
        public string VendorID;
        public int[] PortNumber;
    }

    /// <summary>
    /// The fields share names and types with NumericUpDown's Maximum, Minimum, Increment,
    /// DecimalPlaces and Hexadecimal properties. Type records the unit the limits belong to.
    /// </summary>
    public class NumberCondition
    {
        public UnitType Type;
        public decimal Maximum;
        public decimal Minimum;
        public decimal Increment;
        public int DecimalPlaces;
        public bool Hexadecimal;
    }

    /// <summary>
    /// One item of a printer reply: "id,length," followed by length bytes of data.
    /// </summary>
    public class ReceiveFormat
    {
        /// <summary>
        /// Command is a long, so ids wider than int fit. Length is the count stated in the reply
        /// and is stored apart from Data.
        /// </summary>
        public long Command;
        public int Length;
        public byte[] Data;
    }

    /// <summary>
    /// Bundles one tab page with its split containers, its settings callbacks, its button handlers,
    /// its list view and filter, so a page can be wired up from a single record.
    /// </summary>
    public class PageCallBackFunction
    {
        public string TabPageName;
        public TabPage TabControl;
        public SplitContainer SplitUpDown;
        public SplitContainer SplitLeftRight;
        public bool Visible;
        public LoadSettingCB LoadSetting;
        public SaveSettingCB SaveSetting;
        public EventHandler SendClick;
        public EventHandler GetClick;
        public EventHandler StopClick;
        public EventHandler ClearClick;
        public EventHandler SelectClick;
        public EventHandler ConvertClick;
        public EventHandler SearchClick;
        public EventHandler InitClick;
        public ListView ListViewObj;
        public string Filter;
        public uint ItemFlag;
    }

    /// <summary>
    /// The logical font that Font.ToLogFont fills in.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public class LOGFONT
    {
        public int lfHeight;
        public int lfWidth;
        public int lfEscapement;
        public int lfOrientation;
        public int lfWeight;
        public byte lfItalic;
        public byte lfUnderline;
        public byte lfStrikeOut;
        public byte lfCharSet;
        public byte lfOutPrecision;
        public byte lfClipPrecision;
        public byte lfQuality;
        public byte lfPitchAndFamily;
        /// <summary>
        /// ByValTStr with SizeConst 32 marshals the face name as a fixed 32-character buffer that
        /// includes the terminator. CharSet.Auto picks the character width.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string lfFaceName;
    }
}

using System;
using System.Runtime.InteropServices;

namespace Atmel_Module
{
    /// <summary>
    /// Header at the start of each firmware image, followed by size bytes of data. datacrc32 is
    /// the CRC32 of those data bytes and headcrc32 the CRC32 of every header byte before it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BinHead
    {
        public UInt32 magic;            // AnalyseAtmelBin.BIN_MAGIC_NUMBER
        public byte type;               // AnalyseAtmelBin.TYPE_*
        public byte subtype;            // AnalyseAtmelBin.SUBTYPE_*
        public UInt16 compress;         // 0: data not compressed
        public UInt32 flashaddr;
        public UInt32 flashbackupaddr;
        public UInt32 memoryaddr;
        public UInt32 size;             // data bytes after the header
        public UInt32 uncompresssize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] version;          // ASCII, zero padded
        public UInt32 datacrc32;
        public UInt32 headcrc32;
    }

    /// <summary>
    /// The download command sent before the images: command text, image count as two hex
    /// digits and total length as eight hex digits.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BinCommand
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] command;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] count;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] size;
    }

    /// <summary>
    /// An image found in a file, with its offset in that file.
    /// </summary>
    public struct AtmelBinInfo
    {
        public UInt32 address;
        public BinHead binhead;
    }

    public enum ATMELChipType { Chip_None = 0, Chip_9260, Chip_9G20 };

    public enum ATMELSamBin { SamBin_Lowlevelinit = 0, SamBin_Extram, SamBin_Burn };
}

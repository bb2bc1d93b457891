/*
 * Reads an ARF bitmap font from a stream and rebuilds it as an ARX font in memory. GetFontHeader
 * marshals the packed header from offset 0 and byte-swaps its multi-byte fields when MSB is
 * nonzero. It then checks the section sizes against each other and against the stream length, and
 * returns a default header whose magic matches neither constant on any mismatch, so IsMBFormat
 * then fails. ConvertToARX reads the sections in file order and passes each character's bitmap to
 * a MakeFontFile, inflating compressed blocks through unzip. It then has MakeFontFile write
 * everything to the returned MemoryStream. The Is* helpers only test header fields and flag bits.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO.Compression;


using Common_Method;

namespace Printer_Utility
{
    /// <summary>
    /// Only fixed-size fields and Pack = 1, so Marshal.SizeOf is the exact on-disk header length
    /// and GetFontHeader can require HeaderSize to equal it. Fields are marshalled in the file's
    /// byte order and are swapped afterwards only for 68K files.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct ARF_FONT_HEADER
    {
        public const UInt32 TYPE_ARFT =     0x54465241;       // "ARFT" in little endian
        public const UInt32 TYPE_ARF2 =     0x32465241;       // "ARF2" in little endian

        public const byte FLAG_FOUR_BYTE = 0x01;
        public const byte FLAG_COMPRESS =  0x02;

        /// <summary>
        /// magic is never byte-swapped. It is compared as read against TYPE_ARFT and TYPE_ARF2, so
        /// its four bytes must be in the same order in 68K files and in other files.
        /// </summary>
        public UInt32   magic; // MAGIC_ARF_FONT
        /// <summary>
        /// Any nonzero value makes IsType68K true, which means every other multi-byte value in the
        /// file is stored in reversed byte order.
        /// </summary>
        public byte     MSB; // MSB
        public byte     Charset;
        public UInt16   FontID;
        public UInt32   FileSize;
        public byte     BitCount;
        public byte     Spacing;
        public byte     Rotation;
        public byte     DataDirection;
        public UInt16   PointSize;
        public UInt16   Height;
        public UInt16   Ascent;
        public UInt16   Descent;
        public UInt16   AveCharWidth;
        public UInt16   MaxCharWidth;
        public byte     FirstChar;
        public byte     LastChar;
        public byte     DefaultChar;
        /// <summary>
        /// Tested only for FLAG_FOUR_BYTE and FLAG_COMPRESS; no other bits are examined.
        /// </summary>
        public byte     Flag;
        public UInt32   HeaderSize;
        public UInt32   LogFontSize;
        public UInt32   ASCIICharCount;
        public UInt32   ASCIIDataSize;
        public UInt32   ASCIIWidthSize;
        public UInt32   ASCIIOffsetSize;
        public UInt32   MultiByteCharCount;
        public UInt32   MultiByteDataSize;
        public UInt32   MultiByteScopeCount;
        public UInt32   MultiByteScopeSize;
    }

    /// <summary>
    /// 60 bytes under Pack = 1: five Int32 fields, eight bytes and a 32-byte face name. A nonzero
    /// LogFontSize must equal this size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct LOGFONT16
    {
        public Int32    lfHeight;
        public Int32    lfWidth;
        public Int32    lfEscapement;
        public Int32    lfOrientation;
        public Int32    lfWeight;
        public byte     lfItalic;
        public byte     lfUnderline;
        public byte     lfStrikeOut;
        public byte     lfCharSet;
        public byte     lfOutPrecision;
        public byte     lfClipPrecision;
        public byte     lfQuality;
        public byte     lfPitchAndFamily;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[]    lfFaceName;
    }

    /// <summary>
    /// The 6-byte scope record of ARFT files. ConvertToARX reads its fields at offsets 0, 2 and 4
    /// and uses the third one as explained at the end of its old-format branch.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct ARFT2ByteScope
    {
        public UInt16 StartChar;
        public UInt16 EndChar;
        public UInt16 Offset;
    }

    /// <summary>
    /// The 16-byte scope record of ARF2 files, read at offsets 0, 4, 8 and 12. Offset is the end of
    /// this scope's bitmap data in the multi-byte section, which is also where the next scope's
    /// data starts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct ARFT4ByteScope
    {
        public UInt32 StartChar;
        public UInt32 EndChar;
        public UInt32 Offset;
        public UInt32 CharWidth;
    }

    class MakeARFFontFile
    {
        /// <summary>
        /// 确认是不是M68字库的头
        /// </summary>
        /// <param name="header"></param>
        /// <returns></returns>
        public static bool IsType68K(ARF_FONT_HEADER header)
        {
            // A nonzero MSB marks big-endian data, which GetFontHeader and ConvertToARX then
            // byte-swap.
            return 0 == header.MSB ? false : true;
        }

        public static bool IsNewFormat(ARF_FONT_HEADER header)
        {
            // Only ARF2 counts as the new format. ARFT files use 2-byte scope records, and their
            // multi-byte loop never looks at the compress flag.
            return (header.magic == ARF_FONT_HEADER.TYPE_ARF2);
        }

        public static bool IsMBFormat(ARF_FONT_HEADER header)
        {
            return (header.magic == ARF_FONT_HEADER.TYPE_ARFT) || (header.magic == ARF_FONT_HEADER.TYPE_ARF2);
        }

        /// <summary>
        /// 是不是使用四个字节编码
        /// </summary>
        /// <param name="header"></param>
        /// <returns></returns>
        public static bool IsUse4ByteChar(ARF_FONT_HEADER header)
        {
            return (header.Flag & ARF_FONT_HEADER.FLAG_FOUR_BYTE) == 0 ? false : true;
        }

        /// <summary>
        /// 判定字符点阵数据是否压缩
        /// </summary>
        /// <param name="header"></param>
        /// <returns></returns>
        public static bool IsUseCompress(ARF_FONT_HEADER header)
        {
            return (header.Flag & ARF_FONT_HEADER.FLAG_COMPRESS) == 0 ? false : true;
        }

        /// <summary>
        /// 将值对齐
        /// </summary>
        /// <param name="value"></param>
        /// <param name="alignSize"></param>
        /// <returns></returns>
        public static uint AlignSize(uint value, uint alignSize)
        {
            // Rounds up to a multiple of alignSize, e.g. 1030 aligned to 1024 gives 2048.
            // alignSize must not be zero.
            return (value + alignSize - 1) / alignSize * alignSize;
        }

        /// <summary>
        /// 一行有多少字节
        /// </summary>
        /// <param name="width"></param>
        /// <param name="bpp"></param>
        /// <param name="splitSize"></param>
        /// <returns></returns>
        public static uint PerLineByte(uint width, int bpp, uint splitSize)
        {
            uint value = width * (uint)bpp;

            // Rounds the row's bit count up to whole splitSize-byte units. Width 10 with bpp 1 and
            // splitSize 4 gives (10 + 31) / 32 = 1 unit, so 4 bytes; with splitSize 1 it gives (10
            // + 7) / 8 = 2 bytes. splitSize must not be zero.
            return (value + (splitSize * 8) - 1) / (splitSize * 8) * splitSize;
        }

        /// <summary>
        /// 一个字符有多少字节
        /// </summary>
        /// <param name="width"></param>
        /// <param name="bpp"></param>
        /// <param name="splitSize"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static uint ImageSize(uint width, int bpp, uint splitSize, uint height)
        {
            // The padded row length times the height. For width 24, bpp 1, splitSize 1 and height
            // 24 this is 3 × 24 = 72 bytes.
            return PerLineByte(width, bpp, splitSize) * height;
        }

        /// <summary>
        /// 读证头信息
        /// </summary>
        /// <param name="fileHandle"></param>
        /// <returns></returns>
        static ARF_FONT_HEADER GetFontHeader(Stream fileHandle)
        {
            // Seeks to 0 first, so the header is read from the start of the stream whatever its
            // current position is.
            byte[] headerbuf = new byte[Marshal.SizeOf(typeof(ARF_FONT_HEADER))];
            ARF_FONT_HEADER header = new ARF_FONT_HEADER();

            fileHandle.Seek(0, SeekOrigin.Begin);
            fileHandle.Read(headerbuf, 0, headerbuf.Length);

            header = (ARF_FONT_HEADER)Common_Method.ConvertFunction.ByteArrayToStructure(headerbuf, typeof(ARF_FONT_HEADER), 0);

            if (IsMBFormat(header))
            {
                if (IsType68K(header))
                {
                    // Every multi-byte field except magic is swapped here, before any size check,
                    // so the checks below compare values in host order.
                    header.FontID = Common_Method.ConvertFunction.ReverseBytes(header.FontID);
                    header.FileSize = Common_Method.ConvertFunction.ReverseBytes(header.FileSize);
                    header.PointSize = Common_Method.ConvertFunction.ReverseBytes(header.PointSize);
                    header.Height = Common_Method.ConvertFunction.ReverseBytes(header.Height);
                    header.Ascent = Common_Method.ConvertFunction.ReverseBytes(header.Ascent);
                    header.Descent = Common_Method.ConvertFunction.ReverseBytes(header.Descent);
                    header.AveCharWidth = Common_Method.ConvertFunction.ReverseBytes(header.AveCharWidth);
                    header.MaxCharWidth = Common_Method.ConvertFunction.ReverseBytes(header.MaxCharWidth);
                    header.HeaderSize = Common_Method.ConvertFunction.ReverseBytes(header.HeaderSize);
                    header.LogFontSize = Common_Method.ConvertFunction.ReverseBytes(header.LogFontSize);
                    header.ASCIICharCount = Common_Method.ConvertFunction.ReverseBytes(header.ASCIICharCount);
                    header.ASCIIDataSize = Common_Method.ConvertFunction.ReverseBytes(header.ASCIIDataSize);
                    header.ASCIIWidthSize = Common_Method.ConvertFunction.ReverseBytes(header.ASCIIWidthSize);
                    header.ASCIIOffsetSize = Common_Method.ConvertFunction.ReverseBytes(header.ASCIIOffsetSize);
                    header.MultiByteCharCount = Common_Method.ConvertFunction.ReverseBytes(header.MultiByteCharCount);
                    header.MultiByteDataSize = Common_Method.ConvertFunction.ReverseBytes(header.MultiByteDataSize);
                    header.MultiByteScopeCount = Common_Method.ConvertFunction.ReverseBytes(header.MultiByteScopeCount);
                    header.MultiByteScopeSize = Common_Method.ConvertFunction.ReverseBytes(header.MultiByteScopeSize);
                }

                // The expected file size is the sum of all sections rounded up to 1024. Sections
                // totalling 1030 bytes must give FileSize 2048, and the stream must be exactly
                // that long.
                UInt32 FileSize = header.HeaderSize
                                + header.LogFontSize
                                + header.ASCIIDataSize
                                + header.ASCIIWidthSize
                                + header.ASCIIOffsetSize
                                + header.MultiByteDataSize
                                + header.MultiByteScopeSize;
                FileSize = AlignSize(FileSize, 1024);
                if (header.FileSize != FileSize
                    || header.FileSize != fileHandle.Length
                    )
                    return new ARF_FONT_HEADER();

                // The header must be exactly the marshalled struct size, and a logical-font block,
                // if present, must be exactly the size of LOGFONT16. The check that follows admits
                // only 1-bit data that is unrotated and has DataDirection 0.
                if (Marshal.SizeOf(typeof(ARF_FONT_HEADER)) != header.HeaderSize
                    || (0 != header.LogFontSize && Marshal.SizeOf(typeof(LOGFONT16)) != header.LogFontSize))
                    return new ARF_FONT_HEADER();

                // 转换方向的支持
                // 旋转的支持
                if (1 != header.BitCount
                    || (0 != header.Rotation)
                    || (0 != header.DataDirection))
                    return new ARF_FONT_HEADER();

                // These checks run only when the count and both FirstChar and LastChar are
                // nonzero. For FirstChar 0x20 and LastChar 0x7E they require ASCIICharCount 95, a
                // width table of AlignSize(190, 4) = 192 bytes and an offset table of (95 + 1) × 4
                // = 384 bytes.
                if (0 != header.ASCIICharCount
                    && (0 != header.LastChar)
                    && (0 != header.FirstChar)
                    )
                {
                    // 字集要连续
                    if (header.ASCIICharCount != (header.LastChar - header.FirstChar + 1))
                        return new ARF_FONT_HEADER();

                    // 检查大小是否对齐
                    if (header.ASCIIDataSize != AlignSize(header.ASCIIDataSize, 4)
                        || header.ASCIIWidthSize != AlignSize(header.ASCIICharCount * 2, 4)
                        || header.ASCIIOffsetSize != AlignSize((header.ASCIICharCount + 1) * 4, 4))
                        return new ARF_FONT_HEADER();
                }

                // 字集可以为空
                if (0 != header.MultiByteCharCount)
                {
                    // Multi-byte data must be a multiple of 4 bytes. The scope table must hold
                    // exactly MultiByteScopeCount records of the format's record size: 16 bytes
                    // for ARF2 and 6 for ARFT.
                    if (header.MultiByteDataSize != AlignSize(header.MultiByteDataSize, 4))
                        return new ARF_FONT_HEADER();

                    int ScopeLen;
                    if (IsNewFormat(header))
                        ScopeLen = Marshal.SizeOf(typeof(ARFT4ByteScope));
                    else
                        ScopeLen = Marshal.SizeOf(typeof(ARFT2ByteScope));

                    if (header.MultiByteScopeSize != header.MultiByteScopeCount * ScopeLen)
                        return new ARF_FONT_HEADER();
                }
                // Reached only after every check above has passed, with the fields already in host
                // order.
                return header;
            }
            else
                return new ARF_FONT_HEADER();
        }

        /// <summary>
        /// Inflates one compressed block into desbuf and returns the byte count from a single Read,
        /// or 0 for an empty block. The first two bytes of the block are skipped so that
        /// DeflateStream, which reads raw deflate data, starts at the compressed body. At most
        /// desbuf.Length bytes are produced.
        /// </summary>
        static int unzip(byte[] sourcebuf, int sourceindex, int sourcesize, byte[] desbuf)
        {
            if (sourcesize == 0)
                return 0;

            Stream s = new MemoryStream(sourcebuf, sourceindex + 2, sourcesize - 2);

            // leaveOpen is true, so closing the DeflateStream leaves s open; s is closed
            // explicitly afterwards.
            DeflateStream unzipStream = new DeflateStream(s, CompressionMode.Decompress, true);

            int bufferLen = unzipStream.Read(desbuf, 0, desbuf.Length);

            unzipStream.Close();

            s.Close();

            return bufferLen;
        }

        /// <summary>
        /// Both overloads run the full header validation. This one also reports the font ID, or 0
        /// when the stream is not a valid ARF font.
        /// </summary>
        public static bool IsARFFont(Stream fileHandle, ref int fontid)
        {
            ARF_FONT_HEADER header = GetFontHeader(fileHandle);
            if (IsMBFormat(header))
            {
                fontid = header.FontID;
                return true;
            }
            else
            {
                fontid = 0;
                return false;
            }
        }

        public static bool IsARFFont(Stream fileHandle)
        {
            ARF_FONT_HEADER header = GetFontHeader(fileHandle);
            return IsMBFormat(header);
        }

        /// <summary>
        /// 将任意格式的字库转换为ARX格式
        /// </summary>
        /// <param name="fileHandle"></param>
        /// <param name="fontid"></param>
        /// <returns></returns>
        public static MemoryStream ConvertToARX(Stream fileHandle, ref int fontid)
        {
            // Returns null both when the header fails validation and when any later step throws.
            // In the second case fontid may already hold the header's ID.
            MemoryStream ms = null;
            try
            {
                LOGFONT16 logfont = new LOGFONT16();

                ARF_FONT_HEADER arfheader = GetFontHeader(fileHandle);
                if (IsMBFormat(arfheader) == false)
                {
                    return null;
                }

                fontid = arfheader.FontID;

                //定义缓冲区
                byte[] logfontbuffer = new byte[arfheader.LogFontSize];
                // Each buffer is sized from the validated header. A section of size zero is never
                // read.
                byte[] asciibuffer = new byte[arfheader.ASCIIDataSize];
                byte[] asciiwidthbuffer = new byte[arfheader.ASCIIWidthSize];
                byte[] asciioffsetbuffer = new byte[arfheader.ASCIIOffsetSize];
                byte[] multibytebuffer = new byte[arfheader.MultiByteDataSize];
                byte[] scopebuffer = new byte[arfheader.MultiByteScopeSize];

                UInt32 fileos = 0;
                UInt32 initoffset = 0;
                fileHandle.Seek(fileos, SeekOrigin.Begin);

                // The sections follow the header back to back: logical font, ASCII bitmaps, ASCII
                // widths, ASCII offsets, multi-byte bitmaps, scopes. fileos advances by each
                // section's size even when that section is empty, so the later seeks stay correct.
                fileos = arfheader.HeaderSize;
                // 读取字库的逻辑字体信息
                if (0 != logfontbuffer.Length)
                {
                    fileHandle.Seek(fileos, SeekOrigin.Begin);
                    fileHandle.Read(logfontbuffer, 0, logfontbuffer.Length);

                    logfont = (LOGFONT16)Common_Method.ConvertFunction.ByteArrayToStructure(logfontbuffer, typeof(LOGFONT16), 0);
                }

                // 读取ASCII字符
                fileos = fileos + arfheader.LogFontSize;
                if (0 != asciibuffer.Length)
                {
                    fileHandle.Seek(fileos, SeekOrigin.Begin);
                    fileHandle.Read(asciibuffer, 0, asciibuffer.Length);
                }

                // 读取ASCII字符宽度
                fileos = fileos + arfheader.ASCIIDataSize;
                if (0 != asciiwidthbuffer.Length)
                {
                    fileHandle.Seek(fileos, SeekOrigin.Begin);
                    fileHandle.Read(asciiwidthbuffer, 0, asciiwidthbuffer.Length);
                }

                // 读取ASCII偏移
                fileos = fileos + arfheader.ASCIIWidthSize;
                if (0 != asciioffsetbuffer.Length)
                {
                    fileHandle.Seek(fileos, SeekOrigin.Begin);
                    fileHandle.Read(asciioffsetbuffer, 0, asciioffsetbuffer.Length);
                }

                // 读取汉字点阵
                fileos = fileos + arfheader.ASCIIOffsetSize;
                if (0 != multibytebuffer.Length)
                {
                    fileHandle.Seek(fileos, SeekOrigin.Begin);
                    fileHandle.Read(multibytebuffer, 0, multibytebuffer.Length);
                }

                // 读取汉字范围
                fileos = fileos + arfheader.MultiByteDataSize;
                if (0 != scopebuffer.Length)
                {
                    fileHandle.Seek(fileos, SeekOrigin.Begin);
                    fileHandle.Read(scopebuffer, 0, scopebuffer.Length);
                }

                ms = new MemoryStream();
                // Italic, underline and strike-out come from the logical font. They are false when
                // the file has no logical-font block, because logfont then keeps its default
                // values.
                MakeFontFile arxfont = new MakeFontFile(arfheader.Charset, arfheader.Height);

                arxfont.SetHeader(
                            arfheader.Charset
                            , (logfont.lfItalic == 0) ? false : true
                            , (logfont.lfUnderline == 0) ? false : true
                            , (logfont.lfStrikeOut == 0) ? false : true
                            , arfheader.MaxCharWidth
                            , arfheader.DefaultChar);

                // GetFontHeader rejects any nonzero DataDirection, so TransMode is always true
                // here.
                bool TransMode = (0 == arfheader.DataDirection) ? true : false;

                // 查询汉字的范围
                UInt32 charcode;
                UInt16 charwidth;

                // databuf is the single scratch buffer that every inflated block, ASCII or
                // multi-byte, is written into. Its size is based on the image size of a
                // MaxCharWidth-wide character.
                byte[] databuf = new byte[ImageSize(arfheader.MaxCharWidth, 1, arfheader.BitCount, arfheader.Height) * 299 * 2];
                initoffset = 0;
                int n;
                for (n = 0; n < arfheader.ASCIICharCount; n++)
                {
                    charcode = (uint)(arfheader.FirstChar + n);
                    charwidth = BitConverter.ToUInt16(asciiwidthbuffer, n * 2);
                    // Offset entry n + 1 is the end of character n's data, and its start is
                    // initoffset, the end of the last character that had a width. Entries 0, 12,
                    // 12, 30 give character 0 bytes 0–12, skip a zero-width character 1, and give
                    // character 2 bytes 12–30.
                    fileos = BitConverter.ToUInt32(asciioffsetbuffer, (n + 1) * 4);

                    // The per-character width and offset tables are stored in file byte order, so
                    // 68K files need the same swap as the header.
                    if (IsType68K(arfheader))
                    {
                        charwidth = Common_Method.ConvertFunction.ReverseBytes(charwidth);
                        fileos = Common_Method.ConvertFunction.ReverseBytes(fileos);
                    }

                    if (0 != charwidth)
                    {
                        // When compressed, each ASCII character is its own block. Only the retlen
                        // inflated bytes are passed on, starting at offset 0 of databuf.
                        if (IsUseCompress(arfheader))
                        {
                            int retlen = unzip(asciibuffer, (int)initoffset, (int)(fileos - initoffset), databuf);

                            // 添加字符的点阵数据
                            arxfont.AddCharBitmap(charcode, charwidth, arfheader.BitCount, TransMode, databuf, 0, retlen);
                        }
                        else
                        {
                            // 添加字符的点阵数据
                            arxfont.AddCharBitmap(charcode, charwidth, arfheader.BitCount, TransMode, asciibuffer, (int)initoffset, (int)(fileos - initoffset));
                        }

                        // Only characters with a nonzero width move initoffset, so a zero-width
                        // entry adds no data.
                        initoffset = fileos;
                    }
                }

                // Restarts at 0 because multi-byte offsets are relative to multibytebuffer, not to
                // the file.
                initoffset = 0;
                for (n = 0; n < arfheader.MultiByteScopeCount; n++)
                {
                    UInt32 startidx;
                    UInt32 startcode;
                    UInt32 endcode;
                    UInt32 scopewidth;
                    UInt32 charImageSize;
                    int retlen;
                    int j;
                    // In ARF2 each scope gives all of its characters one width (the fourth field),
                    // and charImageSize is the padded image size of one such character.
                    if (IsNewFormat(arfheader))
                    {
                        startidx = (UInt32)(n * Marshal.SizeOf(typeof(ARFT4ByteScope)));
                        startcode = BitConverter.ToUInt32(scopebuffer, (int)startidx);
                        endcode = BitConverter.ToUInt32(scopebuffer, (int)startidx + 4);
                        fileos = BitConverter.ToUInt32(scopebuffer, (int)startidx + 8);
                        scopewidth = BitConverter.ToUInt32(scopebuffer, (int)startidx + 12);

                        if (IsType68K(arfheader))
                        {
                            startcode = Common_Method.ConvertFunction.ReverseBytes(startcode);
                            endcode = Common_Method.ConvertFunction.ReverseBytes(endcode);
                            fileos = Common_Method.ConvertFunction.ReverseBytes(fileos);
                            scopewidth = Common_Method.ConvertFunction.ReverseBytes(scopewidth);
                        }

                        charImageSize = ImageSize(scopewidth, 1, arfheader.BitCount, arfheader.Height);
                        // When compressed, the whole scope is one block that ends at fileos. After
                        // inflating, character j is the slice that starts at j × charImageSize:
                        // with 72-byte images, the third character (j = 2) starts at 144.
                        if (IsUseCompress(arfheader))
                        {
                            retlen = unzip(multibytebuffer, (int)initoffset, (int)(fileos - initoffset), databuf);

                            for (j = 0; j < endcode - startcode + 1; j++)
                            {
                                // 添加字符的点阵数据
                                charcode = (uint)(startcode + j);
                                arxfont.AddCharBitmap(charcode, (int)scopewidth, arfheader.BitCount, TransMode, databuf, (int)(j * charImageSize), (int)charImageSize);
                            }
                        }
                        else
                        {
                            // Uncompressed characters lie contiguously from the scope's start in
                            // multibytebuffer, in charImageSize steps.
                            for (j = 0; j < endcode - startcode + 1; j++)
                            {
                                // 添加字符的点阵数据
                                charcode = (uint)(startcode + j);
                                arxfont.AddCharBitmap(charcode, (int)scopewidth, arfheader.BitCount, TransMode, multibytebuffer, (int)(initoffset + j * charImageSize), (int)charImageSize);
                            }
                        }
                        // The scope's end offset becomes the start of the next scope's data.
                        initoffset = fileos;
                    }
                    else
                    {
                        // ARFT branch: every character uses MaxCharWidth as its width (held in
                        // fileos here), the compress flag is not consulted, and the record's third
                        // field is read into charwidth.
                        startidx = (UInt32)(n * Marshal.SizeOf(typeof(ARFT2ByteScope)));

                        UInt16 startscope = BitConverter.ToUInt16(scopebuffer, (int)startidx);
                        UInt16 endscope = BitConverter.ToUInt16(scopebuffer, (int)startidx + 2);

                        fileos = arfheader.MaxCharWidth;
                        charwidth = BitConverter.ToUInt16(scopebuffer, (int)startidx + 4);

                        if (IsType68K(arfheader))
                        {
                            startscope = Common_Method.ConvertFunction.ReverseBytes(startscope);
                            endscope = Common_Method.ConvertFunction.ReverseBytes(endscope);
                            charwidth = Common_Method.ConvertFunction.ReverseBytes(charwidth);
                        }

                        charImageSize = ImageSize(fileos, 1, arfheader.BitCount, arfheader.Height);
                        for (j = 0; j < endscope - startscope + 1; j++)
                        {
                            // 添加字符的点阵数据
                            charcode = (uint)(startscope + j);
                            arxfont.AddCharBitmap(charcode, (int)fileos, arfheader.BitCount, TransMode, multibytebuffer, (int)initoffset, (int)charImageSize);
                            // Characters in the scope are taken one after another, each
                            // charImageSize bytes after the one before.
                            initoffset = initoffset + charImageSize;
                        }

                        // After the scope, the next scope's start is set to the third field times
                        // charImageSize, not to where this scope ended. A third field of 100 with
                        // 72-byte images puts the next scope at byte 7200.
                        initoffset = charwidth * charImageSize;
                    }
                }
                // ConvertScope runs after every character has been added and before any Save call.
                // The stream then receives SaveHeader(false), the scopes, the character offsets
                // and the bitmaps, and finally SaveHeader(true).
                arxfont.ConvertScope();

                // 保存头信息
                arxfont.SaveHeader(ms, false);

                // 保存汉字范围
                arxfont.SaveScope(ms);

                // 保存字符的地址
                arxfont.SaveCharOffset(ms);

                // 保存字符的点阵
                arxfont.SaveCharBitmap(ms);

                // 保存头信息
                arxfont.SaveHeader(ms, true);
            }
            catch
            {
                // Any exception discards the partly written stream and yields null.
                ms = null;
                //通常不用处理 
            }

            return ms;
        }
    }
}

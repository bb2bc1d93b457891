/*
 * Validates and collects firmware image files that carry a fixed binary header (magic number,
 * type, subtype, sizes and two CRC32 checksums), either as whole files or as several images packed
 * at 128 KiB block boundaries inside one file. An AnalyseAtmelBin instance takes a list of file
 * paths. IsAtmelBin checks each path with CheckAtmelBin, queues the bytes of every accepted file
 * and then places a command buffer at the front of that queue, either a fixed-layout BinCommand or
 * a text runabin line. GetAtmelBinArray then looks images up by type in that queue, using the name
 * list that IsAtmelBin kept aligned with it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.IO;
using System.Globalization;
using System.Runtime.InteropServices;
using Common_Method;
using Ionic.Crc;

namespace Atmel_Module
{
    public enum BinType { NOUSE = 0, BOOTSTRAP = 1, BOOT, FIRMWARE, FONT };

    public static class Extensions
    {
        /// <summary>
        /// Reads the DescriptionAttribute on the enum member through reflection and returns an
        /// empty string when the member has none.
        /// </summary>
        public static string ToDescriptionString(this BinType val)
        {
            DescriptionAttribute[] attributes = (DescriptionAttribute[])val.GetType()
                .GetField(val.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false);

            return attributes.Length > 0 ? attributes[0].Description : string.Empty;
        }
    }

    public class AnalyseAtmelBin
    {
        /// <summary>
        /// 自訂BinType, C文件指定Type的值:
        /// 1: BOOTSTRAP
        /// 2: BOOT
        /// 3: FIRMWAER
        /// 4: FONT
        /// </summary>
        #region    ===   Define values   ===
        public const uint BlockSize = 0x00020000;
        /// <summary>
        /// Compared against the header's magic field in IsAtmelHead; a header with any other value
        /// is rejected before any CRC is computed.
        /// </summary>
        public const uint BIN_MAGIC_NUMBER = 0x46467841;

        // bin TYPE
        public const byte TYPE_NOUSE = 0;
        public const byte TYPE_BOOTSTRAP = 1;
        public const byte TYPE_BOOT = 2;
        public const byte TYPE_FIRMWARE = 3;
        public const byte TYPE_FONT = 4;
        public const byte TYPE_TOTAL = 5;

        // bin subtype
        public const byte SUBTYPE_MASTER = 0;
        public const byte SUBTYPE_BACKUP = 1;
        // font subtype
        public const byte SUBTYPE_SPECIAL = 0xff;

        // 不定位, 將檔案大小放進命令 runabin 之後
        public const UInt32 ERROR_ADDRESS = 0xffffffff;
        #endregion

        #region    ===   variables   ===

        string[] _listBinFile;
        string[] _listInvalidNames;
        string[] _listAvailNames;

        /// <summary>
        /// Fixed-layout command record; IsAtmelBin writes the download command, file count and
        /// total length into its byte fields as ASCII text.
        /// </summary>
        BinCommand bincommand;
        Queue<byte[]> queueBuf;

        string _downloadCommand = "\u001BArg\x1B\u001Bdownload\r\n\x1B$DN";
        string _runbinCommand = "\u001BArg\x1B\x1Brunabin";

        static Encoding encode = Encoding.ASCII;
        /// <summary>
        /// One CRC32 engine shared by every static check, reset before each use so earlier data
        /// does not carry into the next result.
        /// </summary>
        static CRC32 _crc32 = new CRC32();

        uint totalLength;    // total length of all bin files
        #endregion

        public Queue<byte[]> QueueBuffer { get { return queueBuf; } }
        public UInt32 TotalLength { get { return totalLength; } internal set { totalLength = value; } }
        public string[] InvalidFileNames { get { return _listInvalidNames; } }
        public string[] AvailFileNames { get { return _listAvailNames; } }

        public AnalyseAtmelBin(string[] listFile)
        {
            _listBinFile = listFile;
            queueBuf = new Queue<byte[]>();

            // Builds bincommand from a zeroed byte array of its marshalled size, so its fields are
            // laid out before IsAtmelBin writes into them.
            int size = Marshal.SizeOf(bincommand);
            byte[] myArray = new byte[size];

            bincommand =
                (BinCommand)ConvertFunction.ByteArrayToStructure(myArray, bincommand.GetType(), 0);
        }

        public AnalyseAtmelBin(string[] listFile, bool isRunabin)
        {
            _listBinFile = listFile;
            queueBuf = new Queue<byte[]>();

            // With isRunabin true, bincommand stays a default struct whose command field is null,
            // which makes IsAtmelBin emit the text runabin line instead.
            if (!isRunabin)
            {
                int size = Marshal.SizeOf(bincommand);
                byte[] myArray = new byte[size];

                bincommand =
                    (BinCommand)ConvertFunction.ByteArrayToStructure(myArray, bincommand.GetType(), 0);
            }
        }

        ~AnalyseAtmelBin() { Dispose(); }

        public void Dispose()
        {
            _listBinFile = null;
            _listInvalidNames = null;
            _listAvailNames = null;
            queueBuf.Clear();
        }

        static bool IsAtmelHead(BinHead binhead)
        {
            bool IsValid = true;

            // A header passes only if the magic matches, an uncompressed image has equal size and
            // uncompresssize, the type is 1 to 3 with subtype master or backup (font type 4
            // accepts any subtype), and the CRC32 of the marshalled header matches headcrc32.
            if ((BIN_MAGIC_NUMBER != binhead.magic) ||
                ((0 == binhead.compress) && (binhead.size != binhead.uncompresssize)))
                IsValid = false;
            else if ((TYPE_FONT != binhead.type) &&
                ((TYPE_BOOTSTRAP > binhead.type) || (TYPE_FIRMWARE < binhead.type) ||
                 ((SUBTYPE_MASTER != binhead.subtype) && (SUBTYPE_BACKUP != binhead.subtype))))
                IsValid = false;
            else
            {
                byte[] data = new byte[Marshal.SizeOf(typeof(BinHead))];
                ConvertFunction.StructureToByteArray(binhead, ref data);

                _crc32.Reset();
                // The checksum covers the marshalled header except its final four bytes.
                _crc32.SlurpBlock(data, 0, data.Count() - 4);
                // Crc32Result is an int, so the stored unsigned value is cast before comparing.
                if ((int)binhead.headcrc32 != _crc32.Crc32Result)
                    IsValid = false;
            }

            return IsValid;
        }

        static bool IsAtmelAvailData(BinHead binhead, byte[] src, UInt32 offset)
        {
            if (null == src) return false;

            _crc32.Reset();
            // Checksums everything from offset to the end of src, so the caller decides the range
            // through the buffer it passes.
            _crc32.SlurpBlock(src, (int)offset, (int)(src.Count() - offset));

            return ((int)binhead.datacrc32 == _crc32.Crc32Result);            
        }

        /// <summary>
        /// Check a file is a valid Atmel bin format or not
        /// </summary>
        /// <param name="filename">a bin file's name</param>
        /// <returns>return null if input name isn't a valid file</returns>
        public static byte[] CheckAtmelBin(string filename)
        {
            byte[] buffer = null;
            BinHead binHead;
            UInt32 headSize;
            UInt32 length = 0;
            FileStream fs = null;

            try
            {
                // Opened with FileShare.None, so no other handle can share the file while it is
                // read.
                fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None, 2048, false);
                length = (uint)fs.Length;

                // A file too short to hold one header cannot be an image and is rejected without
                // being read.
                if (length < Marshal.SizeOf(typeof(BinHead)))
                    return null;

                buffer = new byte[length];
                fs.Read(buffer, 0, (int)length);

                binHead = new BinHead();
                headSize = (uint)Marshal.SizeOf(binHead);
                binHead = (BinHead)ConvertFunction.ByteArrayToStructure(buffer, binHead.GetType(), 0);

                // The data CRC runs over every byte after the header, so a file with trailing
                // bytes beyond the image fails the check.
                if ((false == IsAtmelHead(binHead)) || (false == IsAtmelAvailData(binHead, buffer, headSize)))
                    buffer = null;

            }
            catch { buffer = null; }
            finally
            {
                if (null != fs) fs.Close();
            }

            return buffer;
        }

        /// <summary>
        /// Find one or more Atmel bin format from a file
        /// </summary>
        /// <param name="filename">source file name</param>
        /// <returns>return null if not find</returns>
        public static AtmelBinInfo[] FindAtmelBin(string filename)
        {
            AtmelBinInfo[] info = null;
            byte[] buffer = null;
            BinHead binHead;
            UInt32 length = 0;
            UInt32 address = 0;
            UInt32 binCount = 0;
            int headSize = Marshal.SizeOf(typeof(BinHead));
            FileStream fs = null;

            try
            {
                fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None, 2048, false);
                length = (uint)fs.Length;
                // One slot per 128 KiB block plus one is the most images the scan can find, since
                // each found image advances the address by at least one block.
                info = new AtmelBinInfo[(length / AnalyseAtmelBin.BlockSize) + 1];

                while (address < length)
                {
                    // read described struture
                    buffer = new byte[headSize];
                    fs.Seek(address, SeekOrigin.Begin);
                    fs.Read(buffer, 0, headSize);

                    binHead = new BinHead();
                    binHead = (BinHead)ConvertFunction.ByteArrayToStructure(buffer, binHead.GetType(), 0);

                    // Headers are only looked for at block boundaries; a block without a valid
                    // header is skipped whole.
                    if (false == IsAtmelHead(binHead))
                    {
                        address += AnalyseAtmelBin.BlockSize;
                        continue;
                    }

                    // read data structure
                    buffer = new byte[headSize + binHead.size];
                    fs.Seek(address, SeekOrigin.Begin);
                    fs.Read(buffer, 0, (int)(headSize + binHead.size));

                    if (IsAtmelAvailData(binHead, buffer, (UInt32)headSize))
                    {
                        info[binCount].address = address;
                        info[binCount].binhead = binHead;
                        // The next search address is rounded up to a block boundary. With a
                        // 0x40-byte header and size 0x30000, 0x30040 rounds up to 0x40000, two
                        // blocks after the image start.
                        address += ((((uint)headSize + binHead.size + AnalyseAtmelBin.BlockSize - 1)
                            / AnalyseAtmelBin.BlockSize) * AnalyseAtmelBin.BlockSize);
                        binCount++;
                    }
                    else address += AnalyseAtmelBin.BlockSize;
                }
            }
            catch { buffer = null; }
            finally
            {
                if (null != fs) fs.Close();
            }

            // Returns null when nothing was found, and otherwise trims the array to the images
            // found.
            if (0 == binCount) return null;

            Array.Resize(ref info, (int)binCount);

            return info;
        }

        public bool IsAtmelBin()
        {
            return IsAtmelBin(false);
        }

        /// <summary>
        /// Check the listed files are valid Atmel bin format or not
        /// </summary>
        /// <param name="skipSpecialFontFile">treat special font files as invalid</param>
        /// <returns>return true if every listed file is a valid Atmel bin file</returns>
        public bool IsAtmelBin(bool skipSpecialFontFile)
        {
            BinHead binHead;
            byte[] buffer;
            string name;
            int j, availCount = 0, invalidCount = 0;

            uint length = 0;

            #region    inquest file's validity
            foreach (string itvFilename in _listBinFile)
            {
                // Each failing path is appended to the invalid-name list; that array stays null
                // until the first failure, which is what the final return tests.
                if (null == (buffer = CheckAtmelBin(name = itvFilename)))
                {
                    invalidCount++;
                    Array.Resize(ref _listInvalidNames, invalidCount);
                    _listInvalidNames[invalidCount - 1] = name;

                    continue;
                }

                // don't put SPI font file into code
                if (skipSpecialFontFile)
                {
                    binHead = new BinHead();
                    binHead = (BinHead)ConvertFunction.ByteArrayToStructure(buffer, binHead.GetType(), 0);;
                    // When asked, a font image with the special subtype is listed as invalid and
                    // neither queued nor counted in the total length.
                    if ((TYPE_FONT == binHead.type) && (SUBTYPE_SPECIAL == binHead.subtype))
                    {
                        invalidCount++;
                        Array.Resize(ref _listInvalidNames, invalidCount);
                        _listInvalidNames[invalidCount - 1] = name;

                        continue;
                    }
                }

                availCount++;
                Array.Resize(ref _listAvailNames, availCount);
                _listAvailNames[availCount - 1] = name;

                queueBuf.Enqueue(buffer);
                // Sums whole file lengths, headers included, for the length sent in the command.
                length += (uint)buffer.Count();
            }

            if (null != bincommand.command)
            {
                // The file count is written as two hex digits and the length as eight, so three
                // files totalling 0x30000 bytes give "03" and "00030000". TotalLength is set only
                // on this path.
                encode.GetBytes(_downloadCommand, 0, _downloadCommand.Length, bincommand.command, 0);

                name = availCount.ToString("X2", CultureInfo.InvariantCulture);
                encode.GetBytes(name, 0, name.Length, bincommand.count, 0);

                name = length.ToString("X8", CultureInfo.InvariantCulture);
                TotalLength = length;
                encode.GetBytes(name, 0, name.Length, bincommand.size, 0);

                buffer = new byte[Marshal.SizeOf(typeof(BinCommand))];
                ConvertFunction.StructureToByteArray(bincommand, ref buffer);
            }
            else
            {
                // The text form appends the total length in decimal followed by a newline.
                name = _runbinCommand + " " + length.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                buffer = encode.GetBytes(name);
            }

            queueBuf.Enqueue(buffer);

            // The command buffer was enqueued after the files; rotating the queue once per
            // accepted file moves it to the front. Files A, B and command C become C, A, B.
            j = availCount;
            while (0 < j)
            {
                buffer = queueBuf.Dequeue();
                queueBuf.Enqueue(buffer);
                j--;
            }

            #endregion

            if (0 != availCount)
            {
                // Shifts the accepted names up one slot and puts "Command" at index 0, so name
                // indexes line up with the rotated queue.
                j = availCount + 1;
                Array.Resize(ref _listAvailNames, j);

                while (0 != (j -= 1))
                {
                    _listAvailNames[j] = _listAvailNames[j - 1];
                }

                _listAvailNames[0] = "Command";

            }
            // True only if no listed file was rejected, and that includes special font files
            // skipped at the caller's request.
            return (null == _listInvalidNames);
        }

        public byte[] GetAtmelBinArray(BinType type, out string filename)
        {
            int index = -1;
            BinHead binhead = new BinHead();
            filename = "";

            foreach (Byte[] itv in queueBuf)
            {
                index++;

                // Buffers no longer than a marshalled BinCommand are skipped, which excludes the
                // command buffer built at that size. The index still counts them, keeping it
                // aligned with the name list.
                if (Marshal.SizeOf(typeof(BinCommand)) >= itv.Length)
                    continue;

                binhead = (BinHead)ConvertFunction.ByteArrayToStructure(itv, typeof(BinHead), 0);

                // Returns the first queued image whose header type equals the requested BinType
                // value, together with its file name. It returns null, with an empty name, when
                // none matches.
                if ((byte)type == binhead.type)
                {
                    filename = _listAvailNames[index];
                    return itv;
                }
            }

            return null;
        }
    }
}

/*
 * Reads an image file laid out by a fixed table of regions, each holding count consecutive blocks
 * of size bytes. For every block read, FindNVR records its type, address, a bad-block flag, a
 * serial number and whether its stored CRC-32 matches the data. TotalCount and MaxBlockSize size
 * the result array and the single read buffer from that table. A shared static CRC32 instance is
 * reset before each block.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Ionic.Crc;

namespace NVR_Module
{
    public class AnalyseNVR
    {
        /// <summary>
        /// The first word of a block is compared with this value to set isbad.
        /// </summary>
        public const UInt32 BAD_NUMBER = 0x2E525245;
        private static System.Text.Encoding encode = System.Text.Encoding.ASCII;

        private static CRC32 _crc32 = new Ionic.Crc.CRC32();

        /// <summary>
        /// The regions are contiguous, e.g. NVR's 19 blocks of 0x800 start at 0x400 and end at
        /// 0x400 + 0x9800 = 0x9C00, where Default begins.
        /// </summary>
        public static NVRPartInfo[] _nvrPartInfo =
        {
            new NVRPartInfo {type=AreaType.Forever,address = 0x00000000, size = 0x100, count = 4 }, //Forever
            new NVRPartInfo {type=AreaType.NVR,address = 0x00000400, size = 0x800, count = 19 }, //NVR
            new NVRPartInfo {type=AreaType.Default,address = 0x00009C00, size = 0x800, count = 4 }, //Default
            new NVRPartInfo {type=AreaType.User,address = 0x0000BC00, size = 0x800, count = 4 }, //USER
            new NVRPartInfo {type=AreaType.Sensor,address = 0x0000DC00, size = 0x100, count = 19 }, //Sensor
        };

        /// <summary>
        /// With the table as shown this is 4 + 19 + 4 + 4 + 19 = 50.
        /// </summary>
        public static int TotalCount()
        {
            var count = 0;
            foreach (NVRPartInfo nvrPartInfo in _nvrPartInfo)
            {
                count += (int)nvrPartInfo.count;
            }
            return count;
        }

        /// <summary>
        /// With the table as shown this is 0x800, enough for any single block.
        /// </summary>
        public static int MaxBlockSize()
        {
            var size = 0;
            foreach (NVRPartInfo nvrPartInfo in _nvrPartInfo)
            {
                size = (int)Math.Max(size, nvrPartInfo.size);
            }
            return size;
        }

        public static NVRInfo[] FindNVR(string filename)
        {
            NVRInfo[] infos = null;
            Byte[] buffers = null;
            UInt32 count = 0;
            UInt32 fileaddr = 0;
            UInt32 offsetbyte = 0;
            UInt32 validInx = 0;
            UInt32 validcount = 0;
            UInt32 temp;
            
            FileStream fileStream = null;
            Int32 totalCount = TotalCount();
            Int32 maxBlockSize = MaxBlockSize();
            try
            {
                fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None, 2048, false);
                count = (UInt32)fileStream.Length;
                infos = new NVRInfo[totalCount];
                buffers = new Byte[maxBlockSize];

                foreach (NVRPartInfo parts in _nvrPartInfo)
                {
                    fileaddr = parts.address;
                    fileStream.Seek(fileaddr, SeekOrigin.Begin);
                    Int32 i=0;
                    for (; i < parts.count; i++)
                    {
                        // A short read ends the current region, and its remaining blocks are
                        // skipped. Only blocks actually read advance validInx.
                        if (parts.size != fileStream.Read(buffers, 0, (Int32)parts.size))
                        {
                            break;
                        }

                        infos[validInx].type = parts.type;
                        // For example, NVR block 2 sits at 0x400 + 0x800 * 2 = 0x1400.
                        infos[validInx].address = (UInt32)(parts.address + (parts.size * i));
                        infos[validInx].size = parts.size;

                        temp = (UInt32)Common_Method.ConvertFunction.ByteArrayToStructure(buffers, typeof(UInt32), 0);
                        Common_Method.ConvertFunction.ReverseBytes(temp);
                        infos[validInx].isbad = BAD_NUMBER == temp;

                        // The serial number is the word 8 bytes before the end of the block, and
                        // the stored CRC is the last 4 bytes.
                        temp = (UInt32)Common_Method.ConvertFunction.ByteArrayToStructure(buffers, typeof(UInt32), (int)parts.size - 8);
                        Common_Method.ConvertFunction.ReverseBytes(temp);
                        infos[validInx].serial = temp;

                        temp = (UInt32)Common_Method.ConvertFunction.ByteArrayToStructure(buffers, typeof(UInt32), (int)parts.size - 4);
                        Common_Method.ConvertFunction.ReverseBytes(temp);
                        infos[validInx].CRC32 = temp;

                        _crc32.Reset();
                        // The CRC covers the whole block except its trailing 4-byte CRC field.
                        _crc32.SlurpBlock(buffers, 0, (int)(parts.size - 4));
                        infos[validInx].iscorrect = _crc32.Crc32Result == (int)infos[validInx].CRC32;
                        if (infos[validInx].iscorrect)
                            validcount++;
                        validInx++;

                    }
                }
            }
            catch
            {
                // Any exception, such as a missing file, is swallowed. Blocks read before the
                // failure are still returned if one of them had a valid CRC.
                buffers = null;
            }
            finally
            {
                if (null != fileStream)
                    fileStream.Close();
            }

            // Returns null when no block's CRC matched, even if blocks were read.
            if(validcount==0)
            {
                return null;
            }

            // Trims the array to the blocks actually read, including those whose CRC failed.
            Array.Resize<NVRInfo>(ref infos, (Int32)validInx);
            return infos;
        }

    }
}

/*
 * Checks the firmware-file analyser and the struct conversion helpers on files the tests write
 * themselves. Each instance gets a fresh folder under the temp path, made in the constructor and
 * deleted with its contents in Dispose. WriteBin builds a valid file, a BinHead carrying a data
 * CRC and a header CRC followed by the data, and Data fills it with bytes that differ by seed. A
 * test can then spoil one file by flipping a single byte, and DownloadTests reuses WriteBin and
 * Data for its own files.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Atmel_Module;
using Common_Method;
using Ionic.Crc;
using Xunit;

namespace Printer_Utility.Tests
{
    public class AtmelBinTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public AtmelBinTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// CRC-32 of count bytes starting at offset, returned as the library's int result; callers
        /// cast it to uint for the header fields.
        /// </summary>
        static int Crc(byte[] data, int offset, int count)
        {
            CRC32 crc = new CRC32();
            crc.SlurpBlock(data, offset, count);
            return crc.Crc32Result;
        }

        // Writes a firmware file: a BinHead with both CRCs, then the data.
        internal string WriteBin(string name, byte type, byte[] data, uint magic = AnalyseAtmelBin.BIN_MAGIC_NUMBER)
        {
            BinHead head = new BinHead
            {
                magic = magic, type = type, subtype = AnalyseAtmelBin.SUBTYPE_MASTER,
                size = (uint)data.Length, uncompresssize = (uint)data.Length, flashaddr = 0x10000,
                version = Encoding.ASCII.GetBytes("V1.00".PadRight(16, '\0')),
                datacrc32 = (uint)Crc(data, 0, data.Length)
            };
            byte[] file = new byte[Marshal.SizeOf(typeof(BinHead)) + data.Length];
            // The first pass lays out the header with headcrc32 still 0, so the header CRC is
            // taken over the bytes as they stand; the second pass then writes the CRC into place.
            ConvertFunction.StructureToByteArray(head, ref file);
            // Covers the whole header except its last 4 bytes, which hold headcrc32 (the
            // round-trip test reads it back from there).
            head.headcrc32 = (uint)Crc(file, 0, Marshal.SizeOf(typeof(BinHead)) - 4);
            ConvertFunction.StructureToByteArray(head, ref file);
            data.CopyTo(file, Marshal.SizeOf(typeof(BinHead)));

            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, file);
            return path;
        }

        /// <summary>
        /// Byte i is i*7+seed, wrapped to a byte: seed 4 gives 4, 11, 18, ..., so two files of the
        /// same length but different seeds differ throughout.
        /// </summary>
        internal static byte[] Data(int length, byte seed) => Enumerable.Range(0, length).Select(i => (byte)(i * 7 + seed)).ToArray();

        [Theory]
        [InlineData("headcrc")]
        [InlineData("datacrc")]
        public void RejectedFile_LandsInInvalidFileNames(string fault)
        {
            string good = WriteBin("good.bin", AnalyseAtmelBin.TYPE_FIRMWARE, Data(200, 4));
            string bad = WriteBin("bad.bin", AnalyseAtmelBin.TYPE_BOOT, Data(200, 5));
            byte[] file = File.ReadAllBytes(bad);
            // Offset 8 lies inside the header and spoils only the header CRC; the last byte lies
            // in the data and spoils only the data CRC.
            file[fault == "headcrc" ? 8 : file.Length - 1] ^= 0xFF;
            File.WriteAllBytes(bad, file);
            AnalyseAtmelBin bin = new AnalyseAtmelBin(new[] { good, bad });

            Assert.False(bin.IsAtmelBin());
            Assert.Equal(new[] { bad }, bin.InvalidFileNames);
            // The valid file is still queued behind a "Command" entry even though the set as a
            // whole fails the check.
            Assert.Equal(new[] { "Command", good }, bin.AvailFileNames);
            Assert.Equal(2, bin.QueueBuffer.Count);
            Assert.Null(AnalyseAtmelBin.CheckAtmelBin(bad));
        }

        [Fact]
        public void ConvertFunction_RoundTripsStructAndSwapsBytes()
        {
            BinHead head = new BinHead { magic = AnalyseAtmelBin.BIN_MAGIC_NUMBER, type = 3, subtype = 1, flashaddr = 0x12345678,
                version = new byte[16], headcrc32 = 0xCAFEBABE };
            byte[] bytes = new byte[Marshal.SizeOf(typeof(BinHead)) + 4];
            ConvertFunction.StructureToByteArray(head, ref bytes);
            // headcrc32 sits in the header's last 4 bytes, read here in platform byte order.
            Assert.Equal(0xCAFEBABE, BitConverter.ToUInt32(bytes, Marshal.SizeOf(typeof(BinHead)) - 4));

            // Shifts the header 4 bytes to the right (Array.Copy handles the overlap), so reading
            // it back at offset 4 tests the offset argument.
            Array.Copy(bytes, 0, bytes, 4, Marshal.SizeOf(typeof(BinHead)));
            BinHead back = (BinHead)ConvertFunction.ByteArrayToStructure(bytes, typeof(BinHead), 4);
            Assert.Equal(head.flashaddr, back.flashaddr);
            Assert.Equal(head.subtype, back.subtype);
            Assert.Equal(head.headcrc32, back.headcrc32);

            // ReverseBytes swaps byte order: 12 34 56 78 becomes 78 56 34 12.
            Assert.Equal(0x78563412u, ConvertFunction.ReverseBytes(0x12345678u));
        }
    }
}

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
            ConvertFunction.StructureToByteArray(head, ref file);
            head.headcrc32 = (uint)Crc(file, 0, Marshal.SizeOf(typeof(BinHead)) - 4);
            ConvertFunction.StructureToByteArray(head, ref file);
            data.CopyTo(file, Marshal.SizeOf(typeof(BinHead)));

            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, file);
            return path;
        }

        internal static byte[] Data(int length, byte seed) => Enumerable.Range(0, length).Select(i => (byte)(i * 7 + seed)).ToArray();

        [Fact]
        public void DownloadQueue_CommandThenImages()
        {
            string fw = WriteBin("fw.bin", AnalyseAtmelBin.TYPE_FIRMWARE, Data(1000, 1));
            string boot = WriteBin("boot.bin", AnalyseAtmelBin.TYPE_BOOT, Data(300, 2));
            AnalyseAtmelBin bin = new AnalyseAtmelBin(new[] { fw, boot });

            Assert.True(bin.IsAtmelBin());
            Assert.Null(bin.InvalidFileNames);
            uint total = (uint)(new FileInfo(fw).Length + new FileInfo(boot).Length);
            Assert.Equal(total, bin.TotalLength);

            byte[][] queue = bin.QueueBuffer.ToArray();
            Assert.Equal(3, queue.Length);
            Assert.Equal(Marshal.SizeOf(typeof(BinCommand)), queue[0].Length);
            Assert.Equal("\u001BArg\u001B\u001Bdownload\r\n\u001B$DN02" + total.ToString("X8"),
                Encoding.ASCII.GetString(queue[0]));
            Assert.Equal(File.ReadAllBytes(fw), queue[1]);
            Assert.Equal(File.ReadAllBytes(boot), queue[2]);
            Assert.Equal(new[] { "Command", fw, boot }, bin.AvailFileNames);

            Assert.Equal(File.ReadAllBytes(boot), bin.GetAtmelBinArray(BinType.BOOT, out string name));
            Assert.Equal(boot, name);
            Assert.Null(bin.GetAtmelBinArray(BinType.FONT, out name));
        }

        [Fact]
        public void Runabin_CommandCarriesDecimalLength()
        {
            string fw = WriteBin("fw.bin", AnalyseAtmelBin.TYPE_FIRMWARE, Data(500, 3));
            AnalyseAtmelBin bin = new AnalyseAtmelBin(new[] { fw }, true);

            Assert.True(bin.IsAtmelBin());
            byte[][] queue = bin.QueueBuffer.ToArray();
            Assert.Equal("\u001BArg\u001B\u001Brunabin " + new FileInfo(fw).Length + Environment.NewLine,
                Encoding.ASCII.GetString(queue[0]));
            Assert.Equal(File.ReadAllBytes(fw), queue[1]);
        }

        [Theory]
        [InlineData("magic")]
        [InlineData("headcrc")]
        [InlineData("datacrc")]
        public void RejectedFile_LandsInInvalidFileNames(string fault)
        {
            string good = WriteBin("good.bin", AnalyseAtmelBin.TYPE_FIRMWARE, Data(200, 4));
            string bad = WriteBin("bad.bin", AnalyseAtmelBin.TYPE_BOOT, Data(200, 5), fault == "magic" ? 0x12345678u : AnalyseAtmelBin.BIN_MAGIC_NUMBER);
            if (fault != "magic")
            {
                byte[] file = File.ReadAllBytes(bad);
                file[fault == "headcrc" ? 8 : file.Length - 1] ^= 0xFF;
                File.WriteAllBytes(bad, file);
            }
            AnalyseAtmelBin bin = new AnalyseAtmelBin(new[] { good, bad });

            Assert.False(bin.IsAtmelBin());
            Assert.Equal(new[] { bad }, bin.InvalidFileNames);
            Assert.Equal(new[] { "Command", good }, bin.AvailFileNames);
            Assert.Equal(2, bin.QueueBuffer.Count);
            Assert.Null(AnalyseAtmelBin.CheckAtemlBin(bad));
        }

        [Fact]
        public void ConvertFunction_RoundTripsStructAndSwapsBytes()
        {
            BinHead head = new BinHead { magic = AnalyseAtmelBin.BIN_MAGIC_NUMBER, type = 3, subtype = 1, flashaddr = 0x12345678,
                version = new byte[16], headcrc32 = 0xCAFEBABE };
            byte[] bytes = new byte[Marshal.SizeOf(typeof(BinHead)) + 4];
            ConvertFunction.StructureToByteArray(head, ref bytes);
            Assert.Equal(0xCAFEBABE, BitConverter.ToUInt32(bytes, Marshal.SizeOf(typeof(BinHead)) - 4));

            Array.Copy(bytes, 0, bytes, 4, Marshal.SizeOf(typeof(BinHead)));
            BinHead back = (BinHead)ConvertFunction.ByteArrayToStructure(bytes, typeof(BinHead), 4);
            Assert.Equal(head.flashaddr, back.flashaddr);
            Assert.Equal(head.subtype, back.subtype);
            Assert.Equal(head.headcrc32, back.headcrc32);

            Assert.Equal(0x3412, ConvertFunction.ReverseBytes((ushort)0x1234));
            Assert.Equal(0x78563412u, ConvertFunction.ReverseBytes(0x12345678u));
            byte[] row = new byte[2];
            ConvertFunction.ReverseBits(new byte[] { 0xC0, 0x40 }, 0, row, 0, 10);
            Assert.Equal(new byte[] { 0x80, 0xC0 }, row);
        }
    }
}

/*
 * Drives a target device through the static SAMBADLL link to identify its chip, run helper applets
 * in its RAM and burn data into its flash. ATMEL_init opens the link, reads the chip ID to pick
 * applet file names and runs the Lowlevelinit and Extram applets. ATMEL_Download_burn_bin or
 * ATMEL_burn_bin then loads the flash applet at 0x20000000, and Erase_Norflash and Write_Norflash
 * drive it through the words after that address. All fields are static, so one device is handled
 * at a time until ATMEL_release resets the session.
 */
using System;

namespace Atmel_Module
{
    public class ATMEL_Control
    {
        /// <summary>
        /// Clears bits 0-4 and 16-19 of a chip ID so GetChipID ignores them; masked, CPU_AM9260
        /// becomes 0x019003A0 and CPU_AM9G20 becomes 0x019005A0, so only the low half tells them
        /// apart.
        /// </summary>
        private const uint DBGU_CIDR_MASK = 0xFFF0FFE0;
        private const uint CPU_AM9260 = 0x019803A2;
        private const uint CPU_AM9G20 = 0x019905A1;

        /// <summary>
        /// Link shared by every method here; ATMEL_init creates it and ATMEL_release sets it to
        /// null, so most calls assume a successful ATMEL_init.
        /// </summary>
        private static SAMBADLL dll;
        /// <summary>
        /// Set by GetChipID and reset by ATMEL_release; Chip_None makes ATMEL_Download_burn_bin
        /// refuse, and Chip_9G20 adds a register write before each applet load.
        /// </summary>
        private static ATMELChipType chipType;
        private static string samBin_path;
        /// <summary>
        /// Applet names picked by GetChipID; a failed identification leaves the earlier names in
        /// place.
        /// </summary>
        private static string lowlevelinit_bin;
        private static string extram_bin;
        private static string burn_bin;

        /// <summary>
        /// Reads the ID word at 0xFFFFF240, masks it and matches it against the two known IDs; a
        /// failed read or no match yields Chip_None.
        /// </summary>
        private static ATMELChipType GetChipID()
        {
            int data = 0;
            if (dll.Read_Int(ref data, 0xFFFFF240))
            {
                // The mask is a uint widened to long, so its top 32 bits are zero and a negative
                // read still compares as its 32-bit pattern; e.g. 0x019803A5 masks to 0x019003A0
                // and matches CPU_AM9260.
                long chipId = (long)data & (long)DBGU_CIDR_MASK;
                if ((long)(CPU_AM9260 & DBGU_CIDR_MASK) == chipId)
                {
                    chipType = ATMELChipType.Chip_9260;
                    lowlevelinit_bin = "applet-lowlevelinit-at91sam9260.bin";
                    extram_bin = "applet-extram-at91sam9260.bin";
                    burn_bin = "applet-norflash-at91sam9260.bin";
                }
                else if ((long)(CPU_AM9G20 & DBGU_CIDR_MASK) == chipId)
                {
                    chipType = ATMELChipType.Chip_9G20;
                    lowlevelinit_bin = "applet-lowlevelinit-at91sam9g20.bin";
                    extram_bin = "applet-extram-at91sam9g20.bin";
                    burn_bin = "applet-norflash-at91sam9g20.bin";
                }
                else
                {
                    chipType = ATMELChipType.Chip_None;
                }
            }
            else
            {
                chipType = ATMELChipType.Chip_None;
            }

            return chipType;
        }

        /// <summary>
        /// Needs the flash applet at 0x20000000 (see ATMEL_Download_burn_bin): command 8 goes to +4
        /// and flashaddr to +0x0C, then the applet runs. It reports a block size at +0x0C; zero
        /// means failure, and a nonzero value becomes maxsize, the step download_File2Norflash uses
        /// for erasing and writing.
        /// </summary>
        public static bool Erase_Norflash(uint flashaddr, out uint maxsize)
        {
            int readdata = 0;

            dll.Write_Int(8, 0x20000004); //CMD SIZE
            dll.Write_Int((int)flashaddr, 0x2000000C);
            dll.GoToAddress(0x20000000);  //Address to jump

            // All three reads land in readdata, so only the word at +0x0C decides the result.
            dll.Read_Int(ref readdata, 0x20000004); //read sign
            dll.Read_Int(ref readdata, 0x20000008); //read checksum
            dll.Read_Int(ref readdata, 0x2000000C); //read max buffer size
            //If Erase failed, readdata=0
            if (0 == readdata)
            {
                maxsize = 0;
                return false;
            }
            maxsize = (uint)readdata;
            return true;
        }

        /// <summary>
        /// Copies writesize bytes of array from offset into the RAM buffer at addr, then gives the
        /// applet command 2 with the buffer address, byte count and target address and runs it. The
        /// target is flashaddr + offset - dataoffset, so with dataoffset equal to a header size H
        /// the chunk at offset H lands on flashaddr. Success needs the applet to report exactly
        /// writesize.
        /// </summary>
        public static bool Write_Norflash(uint flashaddr, byte[] array, uint offset, uint dataoffset, int writesize, uint addr)
        {
            int readdata = 0;

            dll.Write_Data(addr, array, (int)offset, writesize);

            dll.Write_Int(2, 0x20000004); //CMD SIZE
            dll.Write_Int((int)addr, 0x2000000C);
            dll.Write_Int(writesize, 0x20000010);
            dll.Write_Int((int)(flashaddr + offset - dataoffset), 0x20000014);
            dll.GoToAddress(0x20000000);  //Address to jump

            dll.Read_Int(ref readdata, 0x20000004); //read sign
            dll.Read_Int(ref readdata, 0x20000008); //read checksum
            dll.Read_Int(ref readdata, 0x2000000C); //read writesize
            //If write data failed, writesize!=readdata
            if (writesize != readdata)
            {
                return false;
            }
            return true;
        }

        #region INTERNAL PATTERN FUNCTION (download_File2Memory, download_File2Norflash)

        /// <summary>
        /// Reads the whole file and sends it with one Write_Data call, which splits it into
        /// 2048-byte pieces on the link; FileShare.None makes the open throw if the file is already
        /// open elsewhere.
        /// </summary>
        private static void download_File2Memory(string file_name, uint addr)
        {
            System.IO.FileStream fs = new System.IO.FileStream(file_name,
                System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None,
                2048, false);

            using (System.IO.BinaryReader r = new System.IO.BinaryReader(fs))
            {
                byte[] array = new byte[fs.Length];
                int offset = 0;
                long writesize = fs.Length;

                r.Read(array, offset, (int)writesize);

                dll.Write_Data(addr, array, (int)writesize);
            }

            fs.Close();
        }

        /// <summary>
        /// Burns one buffer that starts with a BinHead: the header gives target address and data
        /// size, the span is erased block by block, then written in block-sized chunks through the
        /// RAM buffer at 0x20003924.
        /// </summary>
        private static bool download_File2Norflash(byte[] array)
        {
            uint addrdata = 0x20003924;
            uint iSrcFlashAddr;
            uint iHeadOffset;
            uint iSrcSize; //iSrcSize is not include Offset
            uint writeindex;
            uint maxsize = 0;
            int writesize;

            #region Get Info
            // Get Source Info 
            BinHead info;
            info = new BinHead();
            info = (BinHead)Common_Method.ConvertFunction.ByteArrayToStructure(array, typeof(BinHead), 0);

            iSrcFlashAddr = info.flashaddr;
            // A zero header address means the header is not burned and the data after it goes to
            // flash 0; any other address burns the whole buffer, header included, from there.
            if (0 == iSrcFlashAddr)
            {
                iHeadOffset = (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(BinHead));
            }
            else
            {
                iHeadOffset = 0;
            }
            // iSrcSize counts header plus data. Example with an H-byte header, address 0 and
            // info.size 1000: iSrcSize is 1000 + H, the erase covers [0, 1000), and writes use
            // buffer indexes H to 1000 + H.
            iSrcSize = info.size + (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(BinHead));

            Console.WriteLine("Type:{0:0}, Flash Addr:0x{1:X8}, Offset={2:0}, Total Size:{3:0}",
                info.type, info.flashaddr, iHeadOffset, iSrcSize);
            #endregion
            
            #region Erase flash
            // Erase norflash
            Console.WriteLine("+Erase Flash:");

            // Each pass starts where the previous erased block ended, since the step is the size
            // the previous Erase_Norflash call returned.
            for (uint eraseindex = iSrcFlashAddr;
                eraseindex < (iSrcFlashAddr + iSrcSize - iHeadOffset);
                eraseindex += maxsize)
            {
                if (!Erase_Norflash(eraseindex, out maxsize))
                {
                    Console.WriteLine(" Addr:0x{0:X8}, Erase Fail...", eraseindex);
                    string MsgStr = string.Format("Addr:0x{0:X8}, Erase Fail...", eraseindex);
                    System.Windows.Forms.MessageBox.Show(MsgStr,
                        Common_Method.Properties.Resources.MSG_ERROR,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                    return false;
                }
                else
                {
                    Console.WriteLine(" Addr:0x{0:X8}, flash block size={1}", eraseindex, maxsize);
                }
            }

            Console.WriteLine("-Erase Flash.");
            #endregion            

            #region Write flash
            //write flash            
            Console.WriteLine("+Write Flash:");
            // The write starts after the skipped header, if any, and advances by the block size
            // from the last erase. A failed chunk shows an error box and ends the burn with false.
            for (writeindex = iHeadOffset;
                writeindex < iSrcSize;
                writeindex += maxsize)//数据传输不能跳地址，所以每传输一次地址加offset
            {
                // The last chunk shrinks to what remains; e.g. a 0x10000 block and 0x18000 bytes
                // from index 0 give chunks of 0x10000 and 0x8000.
                writesize = (int)Math.Min(maxsize, iSrcSize - writeindex);

                if (!Write_Norflash(iSrcFlashAddr, array, writeindex, iHeadOffset, writesize, addrdata))
                {
                    Console.WriteLine(" Addr:0x{0:X8}, Data Index:0x{1:X8}, Size:0x{2:X8}, Write Fail...", iSrcFlashAddr + writeindex - iHeadOffset, writeindex, writesize);
                    string MsgStr = string.Format("Addr:0x{0:X8}, Data Index:0x{1:X8}, Size:0x{2:X8}, Write Fail...", iSrcFlashAddr + writeindex - iHeadOffset, writeindex, writesize);
                    System.Windows.Forms.MessageBox.Show(MsgStr,
                        Common_Method.Properties.Resources.MSG_ERROR,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                    return false;
                }
                else
                {
                    Console.WriteLine(" Addr:0x{0:X8}, Data Index:0x{1:X8}, Size:0x{2:X8}", iSrcFlashAddr + writeindex - iHeadOffset, writeindex, writesize);
                }
            }

            Console.WriteLine("-Write Flash.");
            #endregion

            return true;
        }

        #endregion

        /// <summary>
        /// This dll support USB-to-serial and ATMEL ROM code USB port.
        /// Example:  COM16 => "Atmel USB Serial Port (COM16)" => VID_03EB&PID_6124 => Atmel device!!
        /// Example:  COM1 => "Atmel USB Serial Port (COM1)" => VID_03EB&PID_6111 => NOT Atmel device!!
        /// </summary>
        public static bool IsAtmelDevice(string portName, string portInfo)
        {
            return SAMBADLL.IsAtmelDevice(portName, portInfo);
        }

        /// <summary>
        /// Loads one applet, fills its header words, runs it and waits for it to finish.
        /// Lowlevelinit and Extram share load address 0x00200000, Burn uses 0x20000000, and an
        /// unknown value returns false with diskSize 0. Once an applet is chosen the result is
        /// true, independent of the dll calls' return values.
        /// </summary>
        private static bool ATMEL_DownloadSamBin(ATMELSamBin samBin, out int diskSize)
        {
            int readdata = 0;

            string sam_bin = "";
            uint addr;

            switch (samBin)
            {
                case ATMELSamBin.SamBin_Lowlevelinit:
                    sam_bin = lowlevelinit_bin;
                    addr = 0x00200000;
                    break;

                case ATMELSamBin.SamBin_Extram:
                    sam_bin = extram_bin;
                    addr = 0x00200000;
                    break;

                case ATMELSamBin.SamBin_Burn:
                    sam_bin = burn_bin;
                    addr = 0x20000000;
                    break;

                default:
                    diskSize = 0;
                    return false;
            }


            // Runs before every applet load on this chip, including Burn.
            if (ATMELChipType.Chip_9G20 == chipType)
            {
                dll.Write_Int(0x00000100, 0xFFFFF400);
            }
            download_File2Memory(samBin_path + sam_bin, addr);
            dll.Write_Int(0, addr + 4);   //fill
            dll.Write_Int(0, addr + 12);  //fill
            dll.Write_Int(4, addr + 16);  //version

            // Burn gets no parameter words here because Erase_Norflash and Write_Norflash write
            // their own before each run.
            switch (samBin)
            {
                case ATMELSamBin.SamBin_Lowlevelinit:
                    dll.Write_Int(0, addr + 20);  //parameter
                    dll.Write_Int(0, addr + 24);  //parameter
                    dll.Write_Int(0, addr + 28);  //parameter
                    break;

                case ATMELSamBin.SamBin_Extram:
                    dll.Write_Int(1, addr + 20);  //parameter
                    dll.Write_Int(0, addr + 24);  //parameter
                    dll.Write_Int(16, addr + 28); //parameter
                    dll.Write_Int(0, addr + 32);  //parameter
                    break;

                case ATMELSamBin.SamBin_Burn:
                    break;
            }

            dll.GoToAddress(addr);        //run applet
            dll.Read_Int(ref readdata, addr + 4);  //check jump back
            dll.Read_Int(ref readdata, addr + 8);  //check jump back
            dll.Read_Int(ref readdata, addr + 12);  //check jump back
            // diskSize keeps the word read from addr+12; later reads reuse readdata without
            // changing it.
            diskSize = readdata;           //get dataflash size


            dll.Read_Int(ref readdata, addr + 16);  //check jump back
            dll.Read_Int(ref readdata, addr + 20);  //check jump back
            // The method does not return until the word at addr+24 reads zero.
            do
            {
                dll.Read_Int(ref readdata, addr + 24);  //check jump back
            } while (0 != readdata);

            return true;
        }

        /// <summary>
        /// Marks the chip unknown so ATMEL_Download_burn_bin refuses until ATMEL_init runs again;
        /// applet path and names stay. dll must be non-null here.
        /// </summary>
        public static void ATMEL_release()
        {
            dll.Close();
            dll = null;
            chipType = ATMELChipType.Chip_None;
        }

        /// <summary>
        /// Runs in fixed order: open the link, identify the chip (which picks the applet names),
        /// then run Lowlevelinit and Extram from bin_path. Each failure sets message, shows a box
        /// when showException is true and returns false, and failures after the port opens also
        /// call ATMEL_release.
        /// </summary>
        public static bool ATMEL_init(BarcodePrinter_API.Comm.IPrinterConnection connection, string bin_path, bool showException, out string message)
        {
            dll = new SAMBADLL();

            int diskSize;

            /* Open port */
            bool result = dll.Open(connection);
            if (!result)
            {
                message = Common_Method.Properties.Resources.MSG_PORT_OPEN_FAIL;
                if (showException)
                    System.Windows.Forms.MessageBox.Show(
                        Common_Method.Properties.Resources.MSG_PORT_OPEN_FAIL,
                        Common_Method.Properties.Resources.MSG_ERROR,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }

            /* Get ATMEL chip ID */
            if (ATMELChipType.Chip_None == GetChipID())
            {
                message = Common_Method.Properties.Resources.MSG_CHIP_ID_ERROR;
                if (showException)
                    System.Windows.Forms.MessageBox.Show(
                        Common_Method.Properties.Resources.MSG_CHIP_ID_ERROR,
                        Common_Method.Properties.Resources.MSG_ERROR,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                ATMEL_release();
                return false;
            }

            /* Download Lowlevelinit.bin */
            samBin_path = bin_path  + "\\";
            if (!ATMEL_DownloadSamBin(ATMELSamBin.SamBin_Lowlevelinit, out diskSize))
            {
                string Msg = string.Format(
                    Common_Method.Properties.Resources.FORMAT_DOWNLOAD_FILE_FAIL, lowlevelinit_bin);
                message = Msg;
                if (showException)
                    System.Windows.Forms.MessageBox.Show(
                        Msg,
                        Common_Method.Properties.Resources.MSG_ERROR,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                ATMEL_release();
                return false;
            }

            /* Download Extram.bin */
            if (!ATMEL_DownloadSamBin(ATMELSamBin.SamBin_Extram, out diskSize))
            {
                string Msg = string.Format(
                    Common_Method.Properties.Resources.FORMAT_DOWNLOAD_FILE_FAIL, extram_bin);
                message = Msg;
                if (showException)
                    System.Windows.Forms.MessageBox.Show(
                        Msg,
                        Common_Method.Properties.Resources.MSG_ERROR,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                ATMEL_release();
                return false;
            }

            dll.Write_Int(0x04000000, 0xFFFFF410);
            dll.Write_Int(0x04000000, 0xFFFFF430);

            int readData = 0;
            uint readAddr = 0x00200000;
            // Reads the 64 words from 0x00200000 to 0x002000FC, one Read_Int each.
            while (readAddr < (0x00200000 + 256))
            {
                dll.Read_Int(ref readData, readAddr);

                readAddr += 4;
            }

            message = "";
            return true;
        }

        /// <summary>
        /// Without a link or a known chip it returns false with an empty message and no box; a
        /// failed load releases the session.
        /// </summary>
        public static bool ATMEL_Download_burn_bin(bool showException, out string message, out int diskSize)
        {
            diskSize = 0;
            message = "";

            if (null == dll || ATMELChipType.Chip_None == chipType)
            {
                return false;
            }

            /* Copy norflash.bin to SRAM and run norflash.bin */
            if (!ATMEL_DownloadSamBin(ATMELSamBin.SamBin_Burn, out diskSize))
            {
                string Msg = string.Format(
                    Common_Method.Properties.Resources.FORMAT_DOWNLOAD_FILE_FAIL, burn_bin);
                message = Msg;
                if (showException)
                    System.Windows.Forms.MessageBox.Show(
                        Msg,
                        Common_Method.Properties.Resources.MSG_ERROR,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                ATMEL_release();
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Burns queued buffers in order after loading the flash applet, stopping at the first
        /// failure. Any buffer whose length equals the marshalled size of BinCommand is skipped
        /// whatever it holds; every other buffer must start with a BinHead. foreach leaves the
        /// queue's items in place.
        /// </summary>
        public static bool ATMEL_burn_bin(System.Collections.Generic.Queue<byte[]> queueBuffer, bool showException, out string message, out int diskSize)
        {
            if (!ATMEL_Download_burn_bin(showException, out message, out diskSize))
                return false;

            /* Download contents */
            foreach (byte[] buffer in queueBuffer)
            {
                if (System.Runtime.InteropServices.Marshal.SizeOf(typeof(BinCommand)) == buffer.Length)
                {
                    /* Skip command buffers */
                    continue;
                }

                /* download one data */
                if (!download_File2Norflash(buffer))
                    return false;
            }

            return true;
        }


        /// <summary>
        /// Sends array from offset to its end, e.g. 90 bytes for a 100-byte array and offset 10.
        /// </summary>
        public static void ATMEL_download_code(byte[] array, int offset, uint addr)
        {
            dll.Write_Data(addr, array, offset, array.Length - offset);
        }

        /// <summary>
        /// 0x20000000 is where the flash applet is loaded, so this code overwrites it.
        /// </summary>
        public static void ATMEL_download_code(string code_file)
        {
            //download normal code (include the data header) to RAM
            download_File2Memory(code_file, 0x20000000);
        }

        public static void ATMEL_code_start(uint addr)
        {
            //jump to the code at addr to run
            dll.GoToAddress(addr);
        }

        public static void ATMEL_code_start()
        {
            //jump to the default code RAM address to run
            dll.GoToAddress(0x20000000);
        }

        /// <summary>
        /// Returned by each ATMEL_read_* and ATMEL_write_* wrapper in place of the dll call's bool
        /// result.
        /// </summary>
        static int err_code = 0;

        /// <summary>
        /// Byte, 16-bit and bulk reads send the address as four raw bytes through WriteAddress,
        /// while ATMEL_read_int32 uses the text "w" command.
        /// </summary>
        public static int ATMEL_read_int8(uint addr, ref byte read_b)
        {
            //read one byte from specified RAM address
            dll.Read_Byte(ref read_b, addr);
            return err_code;
        }

        public static int ATMEL_read_int16(uint addr, ref Int16 read_s)
        {
            //read short from specified RAM address
            dll.Read_Short(ref read_s, addr);
            return err_code;
        }

        public static int ATMEL_read_int32(uint addr, ref Int32 read_i)
        {
            //read word from specified RAM address
            dll.Read_Int(ref read_i, addr);
            return err_code;
        }

        /// <summary>
        /// read_data must already hold read_size bytes; it is filled from index 0.
        /// </summary>
        public static int ATMEL_read_data(uint addr, ref byte[] read_data, uint read_size)
        {
            dll.Read_Data(addr, read_data, (Int32)read_size);
            return err_code;
        }

        public static int ATMEL_write_int8(uint addr, byte write_b)
        {
            //write one byte to specified RAM address
            dll.Write_Byte(write_b, addr);
            return err_code;
        }

        public static int ATMEL_write_int16(uint addr, Int16 write_s)
        {
            //write short to specified RAM address
            dll.Write_Short(write_s, addr);
            return err_code;
        }

        /// <summary>
        /// A negative write_i goes out as its 32-bit two's-complement hex.
        /// </summary>
        public static int ATMEL_write_int32(uint addr, Int32 write_i)
        {
            //write word to specified RAM address
            dll.Write_Int(write_i, addr);
            return err_code;
        }

        public static int ATMEL_write_data(uint addr, byte[] write_data, uint write_size)
        {
            dll.Write_Data(addr, write_data, (Int32)write_size);
            return err_code;
        }
    }
}

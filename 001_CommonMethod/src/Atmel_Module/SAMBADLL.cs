/*
 * Frames device commands over an IPrinterConnection and reports failures with message boxes and a
 * false result. Word writes, bulk writes, jumps and word reads use ASCII text commands: a letter,
 * eight hex address digits, optional fields and a closing '#'. Byte and 16-bit access and bulk
 * reads instead send the address as four raw big-endian bytes through WriteAddress. Open must run
 * first because it stores the connection every other instance method uses; the static
 * IsAtmelDevice works without it.
 */
using System;
using BarcodePrinter_API.Comm;

namespace Atmel_Module
{
    class SAMBADLL
    {
        /// <summary>
        /// Matched as a substring of a lowercased plug-and-play ID or port info string.
        /// </summary>
        private const string deviceID = "vid_03eb&pid_6124";

        /// <summary>
        /// Set by Open, even when Open then fails.
        /// </summary>
        public IPrinterConnection connection;

        /// <summary>
        /// Command strings hold only letters, hex digits, ',' and '#', so ASCII gives one byte per
        /// char and buffers sized by string length fit exactly.
        /// </summary>
        private System.Text.Encoding encode = System.Text.Encoding.ASCII;

        public SAMBADLL()
        {
        }

        /// <summary>
        /// This dll support USB-to-serial and ATMEL ROM code USB port.
        /// Example:  COM16 => "Atmel USB Serial Port (COM16)" => USB\VID_03EB&PID_6124\5&2E76C128&0&3 => Atmel device!!
        /// Example:  COM1 => "Atmel USB Serial Port (COM1)" => USB\VID_03EB&PID_6111\V5.2.9 => NOT Atmel device!!
        /// </summary>
        public static bool IsAtmelDevice(string portName, string portInfo)
        {
            // COM ports are looked up among the system's serial devices by exact DeviceID; the
            // first match decides and no match gives false. Other ports are judged by portInfo
            // alone, which only this branch reads.
            if (0 == portName.IndexOf("COM" , 0))
            {
                System.Collections.Generic.List<SerialDeviceInfo> devices = GetSerialDeviceInfo.GetSerialDevices();
                foreach (SerialDeviceInfo d in devices)
                {
                    Console.WriteLine("Device ID: {0}, PNP Device ID: {1}, Description: {2}", d.DeviceID, d.PnpDeviceID, d.Description);

                    if (portName.Equals(d.DeviceID))
                    {
                        string pnpDeviceIdLower = d.PnpDeviceID.ToLower(System.Globalization.CultureInfo.InvariantCulture);
                        return pnpDeviceIdLower.Contains(deviceID);
                    }
                }

                return false;
            }
            else
            {
                string portInfoLower = portInfo.ToLower(System.Globalization.CultureInfo.InvariantCulture);
                return portInfoLower.Contains(deviceID);
            }
        }

        #region ATMEL command

        /// <summary>
        /// Sends "N#\n" then "N#", then expects a 2-byte reply; a short reply or any exception
        /// shows an error box and returns false.
        /// </summary>
        public bool Open(BarcodePrinter_API.Comm.IPrinterConnection connection)
        {
            this.connection = connection;
            try
            {
                int iStatus;
                byte[] bNR = new byte[3] { (byte)'N', (byte)'#', (byte)'\n' };

                this.connection.Write(bNR, 0, 3);
                this.connection.Write(bNR, 0, 2);

                // One Read call must deliver both bytes; unlike the read methods below there is no
                // loop over short reads.
                iStatus = this.connection.Read(bNR, 0, 2);
                if (2 != iStatus)
                {
                    System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_READ_DATA_ERROR,
                        Common_Method.Properties.Resources.MSG_ERROR,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                    return false;
                }

                return true;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_OPEN_FAIL,
                    Common_Method.Properties.Resources.MSG_ERROR,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Does nothing, so the connection given to Open stays open and its owner must close it.
        /// </summary>
        public void Close()
        {
        }

        /// <summary>
        /// Sends addr as four raw bytes, most significant first, with no command letter; e.g.
        /// 0x20003924 goes out as 20 00 39 24.
        /// </summary>
        public bool WriteAddress(uint addr)
        {
            try
            {
                byte[] bAddr = new byte[4] 
                { 
                    (byte)(addr >> 24),
                    (byte)(addr >> 16),
                    (byte)(addr >> 8),
                    (byte)(addr) 
                };
                connection.Write(bAddr);

                return true;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_WRITE_ADDRESS_FAIL,
                    Common_Method.Properties.Resources.MSG_ERROR,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }
        }
        
        /// <summary>
        /// A failed address write returns false without a second box.
        /// </summary>
        public bool Write_Byte(byte data, uint addr)
        {
            try
            {
                if (!WriteAddress(addr))
                    return false;

                byte[] newData = new byte[1] { data };
                connection.Write(newData);
                
                return true;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_WRITE_BYTE_FAIL,
                    Common_Method.Properties.Resources.MSG_ERROR,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Data follows the address high byte first; e.g. 0x1234 goes out as 12 34.
        /// </summary>
        public bool Write_Short(short data, uint addr)
        {
            try
            {
                if (!WriteAddress(addr))
                    return false;

                byte[] newData = new byte[2] 
                {
                    (byte)(data >> 8),
                    (byte)(data) 
                };
                connection.Write(newData);

                return true;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_WRITE_SHORT_FAIL,
                    Common_Method.Properties.Resources.MSG_ERROR,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// e.g. data 8 at 0x20000004 becomes "W20000004,00000008#", and -1 is sent as FFFFFFFF.
        /// </summary>
        public bool Write_Int(int data, uint addr)
        {
            try
            {
                string newStr = "W"
                    + addr.ToString("X8", System.Globalization.CultureInfo.InvariantCulture)
                    + ","
                    + data.ToString("X8", System.Globalization.CultureInfo.InvariantCulture)
                    + "#";

                byte[] newData = new byte[newStr.Length];

                encode.GetBytes(newStr, 0, newStr.Length, newData, 0);
                connection.Write(newData);                

                return true;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_WRITE_INT_FAIL,
                    Common_Method.Properties.Resources.MSG_ERROR,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }
        }

        public bool Write_Data(uint addr, byte[] data, int size)
        {
            return Write_Data(addr, data, 0, size);
        }

        /// <summary>
        /// Sends an "S" header with address and byte count in hex, then the bytes from data[offset]
        /// in pieces of at most 2048; e.g. size 5000 goes as 2048, 2048 and 904. Size 0 sends only
        /// the header.
        /// </summary>
        public bool Write_Data(uint addr, byte[] data, int offset, int size)
        {
            try
            {
                string newStr = "S"
                    + addr.ToString("X8", System.Globalization.CultureInfo.InvariantCulture)
                    + ","
                    + size.ToString("X8", System.Globalization.CultureInfo.InvariantCulture)
                    + "#";

                byte[] newData = new byte[newStr.Length];

                encode.GetBytes(newStr, 0, newStr.Length, newData, 0);
                connection.Write(newData);

                int writeIndex = 0;
                int writeSize;
                while (writeIndex < size)
                {
                    writeSize = Math.Min(2048, size - writeIndex);
                    connection.Write(data, offset + writeIndex, writeSize);

                    writeIndex += writeSize;
                }

                return true;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_WRITE_DATA_FAIL,
                    Common_Method.Properties.Resources.MSG_ERROR,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// e.g. "G20000000#"; it returns once the bytes are written, without waiting for the
        /// target.
        /// </summary>
        public bool GoToAddress(uint addr)
        {
            try
            {
                string newStr = "G"
                    + addr.ToString("X8", System.Globalization.CultureInfo.InvariantCulture)
                    + "#";

                byte[] newData = new byte[newStr.Length];

                encode.GetBytes(newStr, 0, newStr.Length, newData, 0);
                connection.Write(newData);

                return true;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_GO_TO_ADDRESS_FAIL,
                    Common_Method.Properties.Resources.MSG_ERROR,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// One Read call must return the byte; data changes only on success.
        /// </summary>
        public bool Read_Byte(ref byte data, uint addr)
        {
            try
            {
                if (!WriteAddress(addr))
                    return false;

                int iStatus;
                byte[] bBuffer = new byte[1];
                iStatus = connection.Read(bBuffer, 0, 1);
                if (1 != iStatus)
                {
                    System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_READ_BYTE_ERROR,
                        Common_Method.Properties.Resources.MSG_ERROR,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                    return false;
                }
                data = bBuffer[0];

                return true;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_READ_BYTE_ERROR,
                    Common_Method.Properties.Resources.MSG_ERROR,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Reads until two bytes arrive, stopping if Read returns 0. The value is big-endian: 12 34
        /// gives 0x1234, and FF FF gives 65535, which the cast turns into -1 in the default
        /// unchecked context.
        /// </summary>
        public bool Read_Short(ref short data, uint addr)
        {
            try
            {
                if (!WriteAddress(addr))
                    return false;

                int iStatus;
                int readIndex;
                byte[] bBuffer = new byte[2];

                readIndex = 0;
                while (2 != readIndex)
                {
                    iStatus = connection.Read(bBuffer, readIndex, 2 - readIndex);
                    if (0 == iStatus)
                    {
                        break;
                    }
                    readIndex += iStatus;
                }

                if (2 != readIndex)
                {
                    System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_READ_SHORT_ERROR,
                        Common_Method.Properties.Resources.MSG_ERROR,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                    return false;
                }

                data = (short)((bBuffer[0] << 8) + bBuffer[1]);

                return true;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_READ_SHORT_ERROR,
                    Common_Method.Properties.Resources.MSG_ERROR,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Sends "w", the address and a fixed count of 4, e.g. "w20000004,4#", then gathers four
        /// reply bytes over as many reads as needed, giving up when Read returns 0.
        /// </summary>
        public bool Read_Int(ref int data, uint addr)
        {
            try
            {
                string newStr = "w"
                    + addr.ToString("X8", System.Globalization.CultureInfo.InvariantCulture)
                    + ",4#";

                // The 12-byte command buffer is reused for the reply; only its first four bytes
                // are filled.
                byte[] bBuffer = new byte[newStr.Length];
                encode.GetBytes(newStr, 0, newStr.Length, bBuffer, 0);

                connection.Write(bBuffer);

                /* Receive data */
                int iStatus;
                int readIndex;

                readIndex = 0;
                while (4 != readIndex)
                {
                    iStatus = connection.Read(bBuffer, readIndex, 4 - readIndex);
                    if (0 == iStatus)
                    {
                        break;
                    }
                    readIndex += iStatus;
                }

                if (4 != readIndex)
                {
                    System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_READ_INT_ERROR,
                        Common_Method.Properties.Resources.MSG_ERROR,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                    return false;
                }

                // Unlike Read_Short the reply is little-endian: bytes 78 56 34 12 give 0x12345678.
                data = ((int)bBuffer[3] << 24)
                    + ((int)bBuffer[2] << 16)
                    + ((int)bBuffer[1] << 8)
                    + ((int)bBuffer[0]);

                return true;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_READ_INT_ERROR,
                    Common_Method.Properties.Resources.MSG_ERROR,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Sends the raw address with no byte count, then fills data[0..size) over as many reads as
        /// needed; a zero-byte read ends the loop and anything short of size is an error. Size 0
        /// succeeds without reading.
        /// </summary>
        public bool Read_Data(uint addr, byte[] data, int size)
        {
            try
            {
                if (!WriteAddress(addr))
                    return false;

                int iStatus;
                int readIndex = 0;

                while (size != readIndex)
                {
                    iStatus = connection.Read(data, readIndex, size - readIndex);
                    if (0 == iStatus)
                    {
                        break;
                    }
                    readIndex += iStatus;
                }

                if (size != readIndex)
                {
                    System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_READ_DATA_ERROR,
                        Common_Method.Properties.Resources.MSG_ERROR,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                    return false;
                }

                return true;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Common_Method.Properties.Resources.MSG_READ_DATA_ERROR,
                    Common_Method.Properties.Resources.MSG_ERROR,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }
        }

        #endregion
    }
}

// Stands in for the serial port connection of a label printer SDK and its setting enums.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;

namespace BarcodePrinter_API.Comm
{
    // Same values as System.IO.Ports.Parity.
    public enum SerialParity
    {
        None,
        Odd,
        Even
    }

    public enum SerialStopBits
    {
        One,
        Two
    }

    public enum SerialHandshake
    {
        XOnXOff,
        RequestToSend
    }

    /// <summary>
    /// A serial port: COMn, which on Linux is /dev/ttyS(n-1), or a device path as given.
    /// </summary>
    public class SerialConnection : StreamConnection
    {
        private SerialPort port;

        public SerialConnection(string portName, int baudRate, SerialParity parity, int dataBits, SerialStopBits stopBits, SerialHandshake handshake)
        {
            port = new SerialPort(DevicePath(portName, "COM", "/dev/ttyS"), baudRate,
                (Parity)parity, dataBits,
                (SerialStopBits.Two == stopBits) ? StopBits.Two : StopBits.One);
            port.Handshake = (SerialHandshake.RequestToSend == handshake) ? Handshake.RequestToSend : Handshake.XOnXOff;
        }

        protected override Stream OpenStream()
        {
            try
            {
                port.Open();
                return port.BaseStream;
            }
            catch (Exception) when (File.Exists(port.PortName))
            {
                // Mono cannot set up a pseudo terminal (such as one end of a socat pair) as a
                // serial port; the device file itself still carries the bytes. A read waiting on
                // it would outlive Close and take the next connection's bytes, so reads are set to
                // give up after 0.1 s (min 0 time 1) and are repeated until the file is closed.
                Process.Start("stty", "-F \"" + port.PortName + "\" min 0 time 1").WaitForExit();
                return new DeviceStream(port.PortName);
            }
        }

        private class DeviceStream : FileStream
        {
            public DeviceStream(string path) : base(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1) { }

            // Once the stream is closed, base.Read throws and the reading thread ends.
            public override int Read(byte[] array, int offset, int count)
            {
                int n;
                while (0 == (n = base.Read(array, offset, count))) { }
                return n;
            }
        }
    }
}

// Stands in for the serial port connection of a label printer SDK and its setting enums.
using System;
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
                // serial port; the device file itself still carries the bytes.
                return new FileStream(port.PortName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            }
        }
    }
}

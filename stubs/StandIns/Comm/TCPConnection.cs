// Stands in for the network (TCP) connection of a label printer SDK.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace BarcodePrinter_API.Comm
{
    public class TCPConnection : StreamConnection
    {
        public TCPConnection(string address, int port)
        {
            try
            {
                Address = IPAddress.Parse(address);
            }
            catch (FormatException ex)
            {
                throw new BarcodePrinterIllegalArgumentException(ex.Message);
            }
            Port = port;
        }

        public IPAddress Address { get; private set; }
        public int Port { get; private set; }

        protected override Stream OpenStream()
        {
            TcpClient client = new TcpClient(Address.AddressFamily);
            client.Connect(Address, Port);
            return client.GetStream();
        }

        /// <summary>
        /// IPv4 comes back dotted; IPv6 as all 8 groups, never shortened with "::", each group 4
        /// hex digits when fillZeros is true (e.g. fe80:0000:0000:0000:0211:22ff:fe33:4455).
        /// </summary>
        public static string IPAddressNonTransitional(bool fillZeros, IPAddress address)
        {
            if (AddressFamily.InterNetworkV6 != address.AddressFamily)
                return address.ToString();
            byte[] bytes = address.GetAddressBytes();
            string[] groups = new string[8];
            for (int i = 0; i < 8; i++)
                groups[i] = ((bytes[2 * i] << 8) | bytes[2 * i + 1]).ToString(fillZeros ? "x4" : "x", CultureInfo.InvariantCulture);
            return string.Join(":", groups);
        }
    }
}

// Stand-in for the label printer, a device that cannot be had here. It listens on a loopback TCP
// port and/or serves a serial device path (one end of a socat pty pair), answers the program's
// ESC ESC commands from its table of stored items, its configured identity and its state, stores
// what it is sent, and logs one line for every command it receives. It holds no canned replies.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ionic.Crc;

namespace PrinterStandIn
{
    public class PrinterStandIn
    {
        const byte ESC = 0x1B;
        // BinHead: magic at 0, size at 20, datacrc32 at 44, headcrc32 at 48; the image data
        // follows the 52 header bytes.
        const int HeadSize = 52;
        const uint BinMagic = 0x46467841;
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        readonly List<string> log = new List<string>();
        readonly List<Stream> streams = new List<Stream>();
        TcpListener listener;

        public string Model, Emulations, Password;
        public int Dpi;
        /// <summary>Answered by laststate (sections 1 and 2) and burnstatus.</summary>
        public uint Status, Error, BurnResult;
        public readonly ConcurrentDictionary<int, byte[]> Table = new ConcurrentDictionary<int, byte[]>();
        public int Port { get; private set; }

        public PrinterStandIn(string model, string emulations, int dpi, string password, IDictionary<int, string> table)
        {
            Model = model;
            Emulations = emulations;
            Dpi = dpi;
            Password = password;
            foreach (KeyValuePair<int, string> item in table)
                Table[item.Key] = Latin1.GetBytes(item.Value);
        }

        /// <summary>A copy of the lines logged so far.</summary>
        public List<string> Log { get { lock (log) return new List<string>(log); } }

        void Add(string line)
        {
            StringBuilder text = new StringBuilder();
            foreach (char c in line)
                if (c < ' ' || c > '~') text.AppendFormat("<{0:X2}>", (int)c); else text.Append(c);
            lock (log)
            {
                log.Add(text.ToString());
                Console.WriteLine(text);
            }
        }

        /// <summary>Listens on 127.0.0.1; port 0 takes a free port, which Port then tells.</summary>
        public void Start(int port)
        {
            TcpListener server = listener = new TcpListener(IPAddress.Loopback, port);
            server.Start();
            Port = ((IPEndPoint)server.LocalEndpoint).Port;
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = server.AcceptTcpClient();
                        new Thread(() => { using (client) ServeStream(client.GetStream()); }) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            if (null != listener)
                listener.Stop();
            lock (streams)
                foreach (Stream s in streams.ToArray())
                    s.Close();
        }

        /// <summary>Serves the commands read from s until it ends or Stop closes it.</summary>
        public void ServeStream(Stream s)
        {
            ServeStream(s, s);
        }

        /// <summary>
        /// The same with separate streams, for a serial device: Mono's FileStream drops buffered
        /// input when it is written to, so a device is opened once for reading and once for writing.
        /// Under Mono a read already waiting on a pty ends only when the pty ends, not on Stop.
        /// </summary>
        public void ServeStream(Stream s, Stream output)
        {
            lock (streams)
                streams.AddRange(new Stream[] { s, output });
            try
            {
                for (int b; -1 != (b = s.ReadByte()); )
                {
                    string reply = null;
                    try
                    {
                        if (ESC == b)
                            reply = Escape(s);
                        else
                            Add("data " + (char)b + ReadLine(s));
                    }
                    catch (FormatException ex) { Add("bad command: " + ex.Message); }
                    catch (OverflowException ex) { Add("bad command: " + ex.Message); }
                    if (null != reply)
                    {
                        byte[] bytes = Latin1.GetBytes(reply);
                        output.Write(bytes, 0, bytes.Length);
                        output.Flush();
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (streams)
                {
                    streams.Remove(s);
                    streams.Remove(output);
                }
            }
        }

        string Escape(Stream s)
        {
            int b = Next(s);
            if ('A' == b)
            {
                string rest = Latin1.GetString(Read(s, 2));
                Add("rg" == rest ? "Arg" : "ESC A" + rest);
                return null;
            }
            if (ESC != b)
            {
                Add("ESC " + (char)b + ReadLine(s));
                return null;
            }

            StringBuilder text = new StringBuilder();
            while (' ' != (b = Next(s)) && '\n' != b)
                text.Append((char)b);
            string word = text.ToString().TrimEnd('\r');
            if ("setnvrs" == word)
                return Setnvrs(s);
            if ("sb327" == word)
                return SB327(s);
            string args = (' ' == b) ? ReadLine(s) : "";
            if ("download" == word || "runabin" == word)
                return Firmware(s, word, args);

            string line = (word + " " + args).Trim();
            Add(line);
            switch (word)
            {
                case "info":
                    // Item 34 (emulation mode), once written, holds the current emulation's code.
                    byte[] mode;
                    return string.Format("{0},{1},{2}\n", Model, Table.TryGetValue(34, out mode) ? ((char)int.Parse(Latin1.GetString(mode))).ToString() : Emulations, Dpi);
                case "laststate":
                    return string.Format("1,{0:X};2,{1:X}\n", Status, Error);
                case "burnstatus":
                    return BurnResult.ToString("X") + "\n";
                case "setnvrr":
                    return Setnvrr(args);
                default:
                    // exit, reboot, resetcommand, selftest, mc, sc, rsc: logged only.
                    return null;
            }
        }

        /// <summary>"count id;id;…": a count line of the items held, then "id,len," + value + NUL each.</summary>
        string Setnvrr(string args)
        {
            StringBuilder items = new StringBuilder();
            int held = 0;
            foreach (string id in args.Substring(args.IndexOf(' ') + 1).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                byte[] value;
                if (!Table.TryGetValue(int.Parse(id), out value))
                    continue;
                held++;
                items.AppendFormat("{0},{1},{2}\0", int.Parse(id), value.Length, Latin1.GetString(value));
            }
            return held + "\n" + items;
        }

        /// <summary>"count id,len,value;…": each value is read by its length.</summary>
        string Setnvrs(Stream s)
        {
            int count = int.Parse(ReadTo(s, ' '));
            StringBuilder line = new StringBuilder("setnvrs " + count + " ");
            for (int i = 0; i < count; i++)
            {
                int id = int.Parse(ReadTo(s, ','));
                int length = int.Parse(ReadTo(s, ','));
                byte[] value = Read(s, length);
                ReadTo(s, ';');
                Table[id] = value;
                line.AppendFormat("{0},{1},{2};", id, length, Latin1.GetString(value));
            }
            ReadLine(s);
            Add(line.ToString());
            return null;
        }

        /// <summary>"len,password,len,newPassword;": hex 0 and the new password kept when it matches.</summary>
        string SB327(Stream s)
        {
            string password = Latin1.GetString(Read(s, int.Parse(ReadTo(s, ','))));
            ReadTo(s, ',');
            string newPassword = Latin1.GetString(Read(s, int.Parse(ReadTo(s, ','))));
            ReadLine(s);
            Add(string.Format("sb327 {0},{1},{2},{3};", password.Length, password, newPassword.Length, newPassword));
            if (password != Password)
                return "1\n";
            if (0 != newPassword.Length)
                Password = newPassword;
            return "0\n";
        }

        /// <summary>
        /// download: ESC "$DN", the count in two and the total in eight hex digits; runabin: the
        /// total in its text. Then the images, each a BinHead and its data.
        /// </summary>
        string Firmware(Stream s, string word, string args)
        {
            int count = -1;
            uint total;
            if ("download" == word)
            {
                Read(s, 4);
                count = int.Parse(Latin1.GetString(Read(s, 2)), NumberStyles.HexNumber);
                total = uint.Parse(Latin1.GetString(Read(s, 8)), NumberStyles.HexNumber);
            }
            else
                total = uint.Parse(args.Trim());
            byte[] data = Read(s, (int)total);

            List<string> sizes = new List<string>();
            uint result = 0;
            int offset = 0;
            while (offset + HeadSize <= data.Length)
            {
                int size = (int)BitConverter.ToUInt32(data, offset + 20);
                if (size < 0 || offset + HeadSize + size > data.Length)
                    break;
                if (BinMagic != BitConverter.ToUInt32(data, offset) ||
                    Crc32(data, offset, HeadSize - 4) != BitConverter.ToUInt32(data, offset + 48) ||
                    Crc32(data, offset + HeadSize, size) != BitConverter.ToUInt32(data, offset + 44))
                    result = 0x2000000;
                sizes.Add((HeadSize + size).ToString());
                offset += HeadSize + size;
            }
            if (offset != data.Length || (-1 != count && count != sizes.Count))
                result = 1;
            BurnResult = result;
            Add(string.Format("{0} count {1} total {2} images {3} result {4:X}", word, (-1 == count) ? sizes.Count : count, total, string.Join(",", sizes.ToArray()), result));
            return null;
        }

        static uint Crc32(byte[] data, int offset, int length)
        {
            CRC32 crc = new CRC32();
            crc.SlurpBlock(data, offset, length);
            return (uint)crc.Crc32Result;
        }

        static int Next(Stream s)
        {
            int b = s.ReadByte();
            if (-1 == b)
                throw new EndOfStreamException();
            return b;
        }

        static byte[] Read(Stream s, int length)
        {
            byte[] buffer = new byte[length];
            for (int n = 0, got; n < length; n += got)
                if (0 == (got = s.Read(buffer, n, length - n)))
                    throw new EndOfStreamException();
            return buffer;
        }

        static string ReadTo(Stream s, char stop)
        {
            StringBuilder text = new StringBuilder();
            for (int b; stop != (b = Next(s)); )
                text.Append((char)b);
            return text.ToString();
        }

        static string ReadLine(Stream s)
        {
            return ReadTo(s, '\n').TrimEnd('\r');
        }

        /// <summary>
        /// --model M --emulations LETTERS --dpi N [--password P] [--table FILE of id=value lines]
        /// [--status HEX] [--error HEX] [--port N] [--serial PATH]; runs until killed.
        /// </summary>
        public static int Main(string[] args)
        {
            Dictionary<string, string> a = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
                a[args[i]] = args[i + 1];
            if (!a.ContainsKey("--model") || !a.ContainsKey("--emulations") || !a.ContainsKey("--dpi"))
            {
                Console.Error.WriteLine("usage: PrinterStandIn.exe --model M --emulations LETTERS --dpi N [--password P] [--table FILE] [--status HEX] [--error HEX] [--port N] [--serial PATH]");
                return 1;
            }
            string v;
            Dictionary<int, string> table = new Dictionary<int, string>();
            if (a.TryGetValue("--table", out v))
                foreach (string line in File.ReadAllLines(v))
                    if (line.Contains("=") && !line.StartsWith("#"))
                        table[int.Parse(line.Substring(0, line.IndexOf('=')))] = line.Substring(line.IndexOf('=') + 1);

            PrinterStandIn printer = new PrinterStandIn(a["--model"], a["--emulations"], int.Parse(a["--dpi"]), a.TryGetValue("--password", out v) ? v : "", table);
            if (a.TryGetValue("--status", out v))
                printer.Status = Convert.ToUInt32(v, 16);
            if (a.TryGetValue("--error", out v))
                printer.Error = Convert.ToUInt32(v, 16);
            if (a.ContainsKey("--port") || !a.ContainsKey("--serial"))
            {
                printer.Start(a.TryGetValue("--port", out v) ? int.Parse(v) : 0);
                Console.WriteLine("listening on 127.0.0.1:" + printer.Port);
            }
            if (a.TryGetValue("--serial", out v))
            {
                Console.WriteLine("serving " + v);
                // The pty reports its end when the other side closes; it is opened again then.
                while (true)
                {
                    using (FileStream input = new FileStream(v, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (FileStream output = new FileStream(v, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                        printer.ServeStream(input, output);
                    Thread.Sleep(200);
                }
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}

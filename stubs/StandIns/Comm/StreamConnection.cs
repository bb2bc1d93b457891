// Stands in for the connection layer of a label printer SDK: the part every port kind shares
// (reading in the background, the timeouts, and the exceptions the program catches).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace BarcodePrinter_API.Comm
{
    /// <summary>
    /// A connection over a stream. A background thread gathers what the device sends, so Read,
    /// BytesAvailable and WaitForData behave alike on sockets, serial ports and device files.
    /// </summary>
    public abstract class StreamConnection : IPrinterConnection
    {
        private Stream stream;
        private readonly List<byte> received = new List<byte>();
        // Set when the device side closed or failed, or the connection was closed.
        private bool ended;

        public virtual bool CanRead { get { return true; } }
        public int ReadTimeout { get; set; } = -1;
        public int WriteTimeout { get; set; } = -1;

        protected abstract Stream OpenStream();

        public void Open()
        {
            Stream s;
            try
            {
                s = OpenStream();
            }
            catch (Exception ex)
            {
                throw new BarcodePrinterConnectionException(ex.Message);
            }
            lock (received)
            {
                stream = s;
                ended = false;
                received.Clear();
            }
            if (CanRead)
            {
                Thread reader = new Thread(ReadLoop);
                reader.IsBackground = true;
                reader.Start(s);
            }
        }

        private void ReadLoop(object state)
        {
            Stream s = (Stream)state;
            byte[] buffer = new byte[4096];
            int n;
            try
            {
                while (0 < (n = s.Read(buffer, 0, buffer.Length)))
                {
                    lock (received)
                    {
                        if (stream != s)
                            return;
                        for (int i = 0; i < n; i++)
                            received.Add(buffer[i]);
                        Monitor.PulseAll(received);
                    }
                }
            }
            catch (Exception) { }
            lock (received)
            {
                if (stream == s)
                    ended = true;
                Monitor.PulseAll(received);
            }
        }

        public void Close()
        {
            Stream s;
            lock (received)
            {
                s = stream;
                stream = null;
                ended = true;
                received.Clear();
                Monitor.PulseAll(received);
            }
            if (null != s)
            {
                try
                {
                    s.Dispose();
                }
                catch (Exception ex)
                {
                    throw new BarcodePrinterGeneralException(ex.Message);
                }
            }
        }

        public void Write(byte[] data)
        {
            Write(data, 0, data.Length);
        }

        public void Write(byte[] data, int offset, int count)
        {
            Stream s = stream;
            Task task = Task.Run(() => { s.Write(data, offset, count); s.Flush(); });
            try
            {
                if (!task.Wait(WriteTimeout))
                    throw new BarcodePrinterWriteTimeoutException("The printer took no data within the write timeout.");
            }
            catch (AggregateException ex)
            {
                throw new BarcodePrinterConnectionException(ex.InnerException.Message);
            }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                if (!WaitLocked(ReadTimeout))
                    throw new BarcodePrinterReadTimeoutException("The printer sent nothing within the read timeout.");
                if (0 == received.Count)
                    throw new BarcodePrinterConnectionException("The connection is closed.");
                int n = Math.Min(count, received.Count);
                received.CopyTo(0, buffer, offset, n);
                received.RemoveRange(0, n);
                return n;
            }
        }

        public int BytesAvailable()
        {
            lock (received)
            {
                return received.Count;
            }
        }

        public void WaitForData(int milliseconds)
        {
            lock (received)
            {
                WaitLocked(milliseconds);
            }
        }

        // Called under the lock: false when neither data nor the end came in time.
        private bool WaitLocked(int milliseconds)
        {
            while (0 == received.Count && !ended)
            {
                if (!Monitor.Wait(received, milliseconds))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// On Linux a name like COM3 or LPT1 names the device file prefix + (n - 1), e.g.
        /// /dev/ttyS2 or /dev/lp0. Any other name is taken as the path itself.
        /// </summary>
        internal static string DevicePath(string name, string prefix, string device)
        {
            int n;
            if ('/' == Path.DirectorySeparatorChar && name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)
                && int.TryParse(name.Substring(prefix.Length), out n))
                return device + (n - 1);
            return name;
        }
    }
}

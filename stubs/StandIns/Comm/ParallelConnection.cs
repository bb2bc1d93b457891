// Stands in for the parallel port connection of a label printer SDK.
using System.IO;

namespace BarcodePrinter_API.Comm
{
    /// <summary>
    /// Writes to a parallel port: LPTn, which on Linux is /dev/lp(n-1), or a device path as given.
    /// Nothing can be read.
    /// </summary>
    public class ParallelConnection : StreamConnection
    {
        private string path;

        public ParallelConnection(string portName)
        {
            path = DevicePath(portName, "LPT", "/dev/lp");
        }

        public override bool CanRead { get { return false; } }

        protected override Stream OpenStream()
        {
            return new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        }
    }
}

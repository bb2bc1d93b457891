// Stands in for the print-to-file connection of a label printer SDK.
using System.IO;

namespace BarcodePrinter_API.Comm
{
    /// <summary>
    /// Writes to a file, which each Open starts anew. Nothing can be read.
    /// </summary>
    public class FileStreamConnection : StreamConnection
    {
        private string path;

        public FileStreamConnection(string path)
        {
            this.path = path;
        }

        public override bool CanRead { get { return false; } }

        protected override Stream OpenStream()
        {
            return new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Read);
        }
    }
}

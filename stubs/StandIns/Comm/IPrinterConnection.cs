// Stands in for the connection interface of a label printer SDK.
namespace BarcodePrinter_API.Comm
{
    /// <summary>
    /// One port to a printer. Timeouts are in milliseconds, -1 waits for ever.
    /// </summary>
    public interface IPrinterConnection
    {
        bool CanRead { get; }
        int ReadTimeout { get; set; }
        int WriteTimeout { get; set; }

        void Open();

        /// <summary>
        /// Safe to call on a connection that was never opened or is already closed.
        /// </summary>
        void Close();

        void Write(byte[] data);
        void Write(byte[] data, int offset, int count);

        /// <summary>
        /// Waits until at least one byte is there and returns what is there, up to count. Throws
        /// BarcodePrinterReadTimeoutException when nothing came within ReadTimeout.
        /// </summary>
        int Read(byte[] buffer, int offset, int count);

        int BytesAvailable();

        /// <summary>
        /// Returns as soon as data is there, or after the given milliseconds.
        /// </summary>
        void WaitForData(int milliseconds);
    }
}

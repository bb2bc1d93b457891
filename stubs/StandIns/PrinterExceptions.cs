// Stands in for the exceptions of a label printer SDK that the program names and catches.
using System;

namespace BarcodePrinter_API
{
    /// <summary>
    /// The port could not be opened, or it failed or was closed while in use.
    /// </summary>
    public class BarcodePrinterConnectionException : Exception
    {
        public BarcodePrinterConnectionException() { }
        public BarcodePrinterConnectionException(string message) : base(message) { }
    }

    /// <summary>
    /// Closing the port failed.
    /// </summary>
    public class BarcodePrinterGeneralException : Exception
    {
        public BarcodePrinterGeneralException() { }
        public BarcodePrinterGeneralException(string message) : base(message) { }
    }

    /// <summary>
    /// A connection was given a value it cannot use, such as an address that is no IP address.
    /// </summary>
    public class BarcodePrinterIllegalArgumentException : Exception
    {
        public BarcodePrinterIllegalArgumentException() { }
        public BarcodePrinterIllegalArgumentException(string message) : base(message) { }
    }

    /// <summary>
    /// A write did not finish within WriteTimeout.
    /// </summary>
    public class BarcodePrinterWriteTimeoutException : Exception
    {
        public BarcodePrinterWriteTimeoutException() { }
        public BarcodePrinterWriteTimeoutException(string message) : base(message) { }
    }

    /// <summary>
    /// Nothing arrived within ReadTimeout.
    /// </summary>
    public class BarcodePrinterReadTimeoutException : Exception
    {
        public BarcodePrinterReadTimeoutException() { }
        public BarcodePrinterReadTimeoutException(string message) : base(message) { }
    }
}

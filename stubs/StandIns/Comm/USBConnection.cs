// Stands in for the USB printer connection of a label printer SDK.
using System;
using System.IO;

namespace BarcodePrinter_API.Comm
{
    /// <summary>
    /// A USB printer opened by its device path; on Linux the usblp devices /dev/usb/lp*.
    /// </summary>
    public class USBConnection : StreamConnection
    {
        private string devicePath;

        /// <summary>
        /// printerClass is false for a device in its boot monitor rather than a printer; on Linux
        /// both are opened the same way.
        /// </summary>
        public USBConnection(string devicePath, bool printerClass)
        {
            this.devicePath = devicePath;
        }

        protected override Stream OpenStream()
        {
            return new FileStream(devicePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        }

        /// <summary>
        /// The connected USB printers, with their product and maker names at the same index. None
        /// gives empty arrays.
        /// </summary>
        public static string[] GetDevicePaths(ref string[] productNames, ref string[] manufacturers)
        {
            string[] paths = Directory.Exists("/dev/usb") ? Directory.GetFiles("/dev/usb", "lp*") : new string[0];
            Array.Sort(paths, StringComparer.Ordinal);
            productNames = new string[paths.Length];
            manufacturers = new string[paths.Length];
            for (int i = 0; i < paths.Length; i++)
            {
                productNames[i] = "";
                manufacturers[i] = "";
                // The interface folder 1-2:1.0 holds usbmisc/lp0; the device folder 1-2 holds the
                // names.
                foreach (string folder in Directory.GetDirectories("/sys/bus/usb/devices"))
                {
                    if (Directory.Exists(Path.Combine(folder, "usbmisc", Path.GetFileName(paths[i]))))
                    {
                        string device = Path.Combine("/sys/bus/usb/devices", Path.GetFileName(folder).Split(':')[0]);
                        productNames[i] = ReadName(Path.Combine(device, "product"));
                        manufacturers[i] = ReadName(Path.Combine(device, "manufacturer"));
                    }
                }
            }
            return paths;
        }

        private static string ReadName(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path).Trim() : "";
        }
    }
}

/*
 * Wraps the two user32 calls that register a window for WM_DEVICECHANGE notices about one device
 * interface class and that cancel that registration. RegisterForDeviceNotifications fills a
 * broadcast filter with the class GUID and returns the registration handle through its ref
 * parameter. The caller keeps that handle and later hands it to UnregisterDeviceNotifications.
 */
using System;
using System.Runtime.InteropServices;

namespace Printer_Utility
{
    /// <summary>
    /// Asks Windows to send WM_DEVICECHANGE to a window for one device interface class. Where
    /// user32 is not there, nothing is registered.
    /// </summary>
    public class DeviceManagement
    {
        private const int DBT_DEVTYP_DEVICEINTERFACE = 5;
        private const int DEVICE_NOTIFY_WINDOW_HANDLE = 0;

        [StructLayout(LayoutKind.Sequential)]
        private struct DEV_BROADCAST_DEVICEINTERFACE
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public Guid dbcc_classguid;
            /// <summary>
            /// Marks where the variable-length name begins; the filter sets no name, so it stays
            /// zero and takes up only its two bytes.
            /// </summary>
            public short dbcc_name;
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, ref DEV_BROADCAST_DEVICEINTERFACE notificationFilter, int flags);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnregisterDeviceNotification(IntPtr handle);

        public bool RegisterForDeviceNotifications(string devicePathName, IntPtr formHandle, Guid classGuid, ref IntPtr deviceNotificationHandle)
        {
            DEV_BROADCAST_DEVICEINTERFACE filter = new DEV_BROADCAST_DEVICEINTERFACE();
            // Windows reads dbcc_size to learn how long the filter is, so it is set from the
            // marshaled size, which counts dbcc_name as well.
            filter.dbcc_size = Marshal.SizeOf(filter);
            filter.dbcc_devicetype = DBT_DEVTYP_DEVICEINTERFACE;
            filter.dbcc_classguid = classGuid;
            try
            {
                // Flag 0 says hRecipient is a window handle, so the notices come to that window as
                // messages.
                deviceNotificationHandle = RegisterDeviceNotification(formHandle, ref filter, DEVICE_NOTIFY_WINDOW_HANDLE);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                deviceNotificationHandle = IntPtr.Zero;
            }
            // True only when a handle came back; a zero handle, from a failed call or a missing
            // user32, gives false.
            return deviceNotificationHandle != IntPtr.Zero;
        }

        public void UnregisterDeviceNotifications(IntPtr deviceNotificationHandle)
        {
            // A zero handle means nothing was registered, so there is nothing to cancel.
            if (deviceNotificationHandle != IntPtr.Zero)
                UnregisterDeviceNotification(deviceNotificationHandle);
        }
    }
}

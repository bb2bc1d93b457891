/*
 * Lists Plug and Play devices through WMI (Win32_PnPEntity) and keeps those whose Name contains
 * "(COM". Each kept device becomes a SerialDeviceInfo whose DeviceID is the port name taken from
 * the end of the Name, not the WMI DeviceID. Every device's properties, kept or not, are written
 * to debug output with a running index.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management;

namespace Atmel_Module
{
    class GetSerialDeviceInfo
    {
        internal static List<SerialDeviceInfo> GetSerialDevices()
        {
            List<SerialDeviceInfo> infolist = new List<SerialDeviceInfo>();

            using (ManagementObjectSearcher searcher =  new ManagementObjectSearcher("Select * From Win32_PnPEntity"))
            using (ManagementObjectCollection collection = searcher.Get())
            {
                string deviceId;
                string pnpDeviceId;
                string description;
                Int32 index = 0;

                foreach (ManagementObject obj in collection)
                {
                    deviceId = (string)obj.GetPropertyValue("DeviceID");
                    pnpDeviceId = (string)obj.GetPropertyValue("PNPDeviceID");
                    description = (string)obj.GetPropertyValue("Name");
                    Debug.WriteLine("index=" + index.ToString(CultureInfo.InvariantCulture));
                    Debug.WriteLine("DeviceID=" + deviceId);
                    Debug.WriteLine("PNPDeviceID=" + pnpDeviceId);
                    Debug.WriteLine("Name=" + description);

                    // Devices with a null or empty Name are skipped before the substring search.
                    if (false == string.IsNullOrEmpty(description) && description.Contains("(COM"))
                    {
                        // Takes the last "(COM" group and strips the brackets, e.g. "USB Serial
                        // Device (COM3)" gives "(COM3)" and then "COM3".
                        deviceId = description.Substring(description.LastIndexOf("(COM")).Replace("(",string.Empty).Replace(")", string.Empty);
                        infolist.Add(new SerialDeviceInfo(deviceId, pnpDeviceId, description));
                    }
                    index++;
                }
            }
            return infolist;
        }
    }
}

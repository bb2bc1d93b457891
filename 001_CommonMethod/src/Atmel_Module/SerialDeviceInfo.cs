/*
 * Holds one serial device's port name, PnP device ID and display name, set only by the constructor
 * because the setters are private.
 */
namespace Atmel_Module
{
    class SerialDeviceInfo
    {
        public SerialDeviceInfo(string deviceID, string pnpDeviceID, string description)
        {
            this.DeviceID = deviceID;
            this.PnpDeviceID = pnpDeviceID;
            this.Description = description;
        }

        public string DeviceID
        {
            get;
            private set;
        }
        public string PnpDeviceID
        {
            get;
            private set;
        }
        public string Description
        {
            get;
            private set;
        }
    }
}

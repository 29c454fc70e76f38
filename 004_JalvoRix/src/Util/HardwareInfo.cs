using Microsoft.Maui.Devices;

namespace JalvoRix.Util
{
    public class HardwareInfo : IHardwareInfo
    {
        public static HardwareInfo Instance { get; }

        /// <summary>
        /// Device details are captured once when the type is first used and then reused for the
        /// life of the process.
        /// </summary>
        static HardwareInfo()
        {
            Instance = new HardwareInfo()
            {
                DeviceName = DeviceInfo.Name,
                Manufacturer = DeviceInfo.Manufacturer,
                VersionNumber = DeviceInfo.VersionString,
                Model = DeviceInfo.Model,
                Platform = DeviceInfo.Platform.ToString()
            };
        }
        public string Platform { get; protected set; }
        public string Manufacturer { get; protected set; }
        public string VersionNumber { get; protected set; }
        public string Model { get; protected set; }
        public string DeviceName { get; protected set; }
        /// <summary>
        /// Joins manufacturer, model and version with spaces.
        /// </summary>
        public string Description { get { return this.Manufacturer + " " + this.Model + " " + this.VersionNumber; } }
    }
}

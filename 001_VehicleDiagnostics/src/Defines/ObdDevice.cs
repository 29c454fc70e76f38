/*
 * Holds the choices that describe a diagnostic device: its ObdType, the communications object, the
 * vehicle interface and initialization type strings, and flags for demo and Bluetooth LE devices.
 */
namespace VehicleDiagnostics.Defines
{
    public class ObdDevice
    {
        public ObdType ObdType { get; set; }
        public IDeviceCommunications DeviceCommunications { get; set; }
        public string VehicleInterfaceType;
        public string InitializationType;

        public bool IsDemoDevice;
        public bool IsBluetoothLE;

        public ObdDevice() { }

        /// <summary>
        /// The defaults are "Auto Detect" and "OBD-II Compliant". The parameterless constructor
        /// leaves both strings null and DeviceCommunications unset.
        /// </summary>
        public ObdDevice(ObdType type, 
            string vehicleInterfaceType = "Auto Detect", 
            string initializationType = "OBD-II Compliant")
        {
            this.ObdType = type;
            this.VehicleInterfaceType = vehicleInterfaceType;
            this.InitializationType = initializationType;
        }


    }
}

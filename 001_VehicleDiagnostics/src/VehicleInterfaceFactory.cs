using JalvoRix.Shared;
using VehicleDiagnostics.Defines;
using VehicleDiagnostics.DemoDevice;

namespace VehicleDiagnostics
{
    public static class VehicleInterfaceFactory
    {
        /// <summary>
        /// A demo device gets the demo vehicle; any other device is the AE VCI on its stream.
        /// </summary>
        public static IVehicleConnection GetInterface(ObdDevice obdDevice, ILogger logger)
        {
            if (obdDevice.IsDemoDevice)
                return new DemoVehicleConnection(obdDevice, logger, new DemoToyotaVehicle());
            return new AE_VehicleConnection(obdDevice, logger);
        }
    }
}

using System.Collections.Generic;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.DemoDevice.DemoHardware
{
    /// <summary>
    /// The sensors each demo system offers; every call gives a new list. The indexes are the
    /// paramIds used in the system's live data frame file.
    /// </summary>
    public static class ParameterData
    {
        private static ResponseSensor Sensor(int index, string name, string english, string metric, string min, string max, string group = "Engine") =>
            new ResponseSensor { index = index.ToString(), name = name, unit_english = english, unit_metric = metric, min = min, max = max, group = group };

        public static List<ResponseSensor> GenericPowertrainSystem() => new List<ResponseSensor>
        {
            Sensor(0, "Engine RPM", "RPM", "RPM", "0", "8000"),
            Sensor(1, "Vehicle Speed", "MPH", "km/h", "0", "160"),
            Sensor(2, "Engine Coolant Temperature", "°F", "°C", "-40", "300"),
        };

        public static List<ResponseSensor> EnhancedPowertrainSystem() => new List<ResponseSensor>
        {
            Sensor(0, "Engine Speed", "RPM", "RPM", "0", "8000"),
            Sensor(1, "Barometric Pressure", "inHg", "kPa", "0", "35"),
            Sensor(2, "Throttle Position", "%", "%", "0", "100"),
        };

        public static List<ResponseSensor> ElectronciBrakeControlModuleParameters() => new List<ResponseSensor>
        {
            Sensor(0, "Left Front Wheel Speed", "MPH", "km/h", "0", "160", "Brakes"),
            Sensor(1, "Right Front Wheel Speed", "MPH", "km/h", "0", "160", "Brakes"),
            Sensor(2, "Brake Fluid Pressure", "psi", "kPa", "0", "3000", "Brakes"),
        };

        public static List<ResponseSensor> TransmissionControlModuleParameters() => new List<ResponseSensor>
        {
            Sensor(0, "Transmission Fluid Temperature", "°F", "°C", "-40", "300", "Transmission"),
            Sensor(1, "Output Shaft Speed", "RPM", "RPM", "0", "8000", "Transmission"),
            Sensor(2, "Current Gear", "", "", "0", "8", "Transmission"),
        };
    }
}

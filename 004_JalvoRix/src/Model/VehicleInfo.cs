/*
 * Holds process-wide data about the current vehicle in static properties: VIN, names, year, make,
 * model, engine and its SystemDiagnosticInfo. InitVehicleInfo resets everything to empty strings
 * and a new SystemDiagnosticInfo, and the static constructor runs it, so nothing is null before a
 * setter runs.
 */
using VehicleDiagnostics;

namespace JalvoRix.Model
{
    public static class VehicleInfo
    {
        public static string VIN
        {
            get
            {
                return vin;
            }

            set
            {
                vin = value;
            }
        }
        private static string vin;

        public static string TruncatedVIN
        {
            get
            {
                // Returns the first 11 characters, or the whole VIN when it is shorter; a
                // 17-character VIN yields its first 11.
                if (vin.Length < 11) { return vin; }
                return vin.Substring(0, 11);
            }
        }

        public static string SystemName { get; set; }
        public static string VehicleDescription { get; set; }

        public static string AEVehicleDescription
        {
            get
            {
                // Joins the three values with double pipes; with the initial empty values this
                // gives "||||".
                return $"{Year}||{Make}||{Model}";
            }
        }

        public static string Year { get; set; }
        public static string Make { get; set; }
        public static string Model { get; set; }
        public static string Engine { get; set; }
        public static SystemDiagnosticInfo SystemInformation { get; set; }

        static VehicleInfo()
        { 
            vin = string.Empty;
            InitVehicleInfo();
        }

        public static void InitVehicleInfo()
        {
            vin = string.Empty;
            SystemName = string.Empty;
            VehicleDescription = string.Empty;
            Year = string.Empty;
            Make = string.Empty;
            Model = string.Empty;
            Engine = string.Empty;
            SystemInformation = new SystemDiagnosticInfo();
        }

        public static JsonSensorDefinition GetParameterDefinition(ushort paramId)
        {
            JsonSensorDefinition paramDef = null;
            // Returns null when SystemInformation is null or has no sensor with this paramId; Find
            // runs only after Exists has confirmed a match, and it returns the first one.
            if (IsParameterSupported(paramId))
            {
                paramDef = SystemInformation.sensors.Find(x => x.paramId == paramId);
            }

            return paramDef;
        }
        public static bool IsParameterSupported(ushort paramId)
        {
            bool supported = false;
            // A null SystemInformation counts as supporting no parameters.
            if (SystemInformation != null)
            {
                if (SystemInformation.sensors.Exists(x => x.paramId == paramId))
                {
                    supported = true;
                }
            }

            return supported;
        }
    }
}

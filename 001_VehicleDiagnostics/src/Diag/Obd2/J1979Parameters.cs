namespace VehicleDiagnostics.Diag.Obd2
{
    /// <summary>
    /// Names of the SAE J1979 on-board monitor IDs (MID) and standard test IDs (TID) of Mode 6,
    /// written as "($XX)  Name".
    /// </summary>
    public static class J1979Parameters
    {
        public static string GetObdMonitorIdName(byte mid)
        {
            string name;
            if (mid >= 0x01 && mid <= 0x10)
                name = $"Oxygen Sensor Monitor Bank {(mid - 0x01) / 4 + 1} Sensor {(mid - 0x01) % 4 + 1}";
            else if (mid >= 0x21 && mid <= 0x24)
                name = $"Catalyst Monitor Bank {mid - 0x20}";
            else if (mid >= 0x31 && mid <= 0x34)
                name = $"EGR Monitor Bank {mid - 0x30}";
            else if (mid >= 0x35 && mid <= 0x38)
                name = $"VVT Monitor Bank {mid - 0x34}";
            else if (mid >= 0x39 && mid <= 0x3C)
                name = "EVAP Monitor " + new[] { "(Cap Off / 0.150\")", "(0.090\")", "(0.040\")", "(0.020\")" }[mid - 0x39];
            else if (mid == 0x3D)
                name = "Purge Flow Monitor";
            else if (mid >= 0x41 && mid <= 0x50)
                name = $"Oxygen Sensor Heater Monitor Bank {(mid - 0x41) / 4 + 1} Sensor {(mid - 0x41) % 4 + 1}";
            else if (mid >= 0x61 && mid <= 0x64)
                name = $"Heated Catalyst Monitor Bank {mid - 0x60}";
            else if (mid >= 0x71 && mid <= 0x74)
                name = $"Secondary Air Monitor {mid - 0x70}";
            else if (mid >= 0x81 && mid <= 0x84)
                name = $"Fuel System Monitor Bank {mid - 0x80}";
            else if (mid == 0xA1)
                name = "Misfire Monitor General Data";
            else if (mid >= 0xA2 && mid <= 0xAD)
                name = $"Misfire Cylinder {mid - 0xA1} Data";
            else
                name = "Manufacturer Defined";
            return $"(${mid:X2})  {name}";
        }

        private static readonly string[] StandardTestIds =
        {
            "Rich to lean sensor threshold voltage", "Lean to rich sensor threshold voltage",
            "Low sensor voltage for switch time calculation", "High sensor voltage for switch time calculation",
            "Rich to lean sensor switch time", "Lean to rich sensor switch time",
            "Minimum sensor voltage for test cycle", "Maximum sensor voltage for test cycle",
            "Time between sensor transitions", "Sensor period",
            "Exponential weighted moving average misfire counts for last ten driving cycles",
            "Misfire counts for last/current driving cycle"
        };

        public static string GetMode06TestIdDescription(byte tid)
        {
            string name = (tid >= 0x01 && tid <= StandardTestIds.Length) ? StandardTestIds[tid - 1] : "Manufacturer Defined";
            return $"(${tid:X2})  {name}";
        }
    }
}

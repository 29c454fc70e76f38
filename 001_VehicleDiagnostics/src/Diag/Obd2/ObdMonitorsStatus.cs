using System.Collections.Generic;

namespace VehicleDiagnostics.Diag.Obd2
{
    /// <summary>
    /// Decoded OBD-II monitor status (mode 01 PID 01): MIL, stored code count, engine type and the
    /// readiness of each monitor.
    /// </summary>
    public class ObdMonitorsStatus
    {
        public EngineType EngineType { get; set; } = EngineType.Unknown;
        public byte DtcCount { get; set; }
        public bool Malfunction { get; set; }
        public List<EmissionMonitor> ContinuousMonitors { get; } = new List<EmissionMonitor>();
        public List<EmissionMonitor> NonContinuousMonitors { get; } = new List<EmissionMonitor>();
    }

    public class EmissionMonitor
    {
        public string Name { get; set; }
        public byte StatusBit { get; set; }
        public string Status { get; set; }

        public EmissionMonitor(string name, byte statusBit, string status)
        {
            Name = name;
            StatusBit = statusBit;
            Status = status;
        }
    }
}

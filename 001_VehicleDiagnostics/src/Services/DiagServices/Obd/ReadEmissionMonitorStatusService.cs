/*
 * Decodes the emission monitor status reply into ObdMonitorsStatus: engine type, DTC count,
 * malfunction indicator state and a status string for each continuous and non-continuous monitor.
 * ConvertResponse reads fixed data byte positions, combining each byte across all responses. It
 * passes support and status bits to SetSupportedMonitorStatus, which updates a monitor by name or
 * adds it. ConvertedResponse is created in the constructor so these lists exist before the first
 * conversion.
 */
using JalvoRix.Shared;
using System.Collections.Generic;
using VehicleDiagnostics.Diag.Obd2;

namespace VehicleDiagnostics.Services.DiagServices.Obd
{
    public class ReadEmissionMonitorStatusService : BaseObdParameterService<ObdMonitorsStatus>
    {
        public ReadEmissionMonitorStatusService(byte mode, byte pid, ILogger logger) : base(mode, pid, null, logger, 3000)
        {
            ConvertedResponse = new ObdMonitorsStatus();
        }

        protected override void ConvertResponse()
        {
            // Needs at least one response with six data bytes, since the highest index read is 5.
            // Otherwise the result is an invalid-response error and nothing is decoded.
            if (VcommResponses.Count == 0 || VcommResponses[0].DataBytes.Length < 6)
            {
                Logger?.Log("No Emission response to parse", LogType.Error);
                Result = ServiceErrorCodes.ERR_INVALID_RESPONSE;
                return;
            }

            // Only the first response decides the engine type: bit 0x08 of data byte 3 set means
            // compression, clear means spark. That choice picks the non-continuous monitor set
            // below.
            if ((VcommResponses[0].DataBytes[3] & 0x08) == 0x08)
            {
                Logger?.Log("Compression Engine", LogType.VCI);
                ConvertedResponse.EngineType = EngineType.Compression;
            }
            else
            {
                Logger?.Log("Spark Engine", LogType.VCI);
                ConvertedResponse.EngineType = EngineType.Spark;
            }

            byte ac_data = VcommResponse.AggregateByteFromAllResponses(VcommResponses, 2);

            // Byte 2 holds the count in its low seven bits and the indicator in its top bit; 0x83
            // gives 3 codes with the indicator on.
            ConvertedResponse.DtcCount = (byte)(ac_data & 0x7F); //Clear the MSB off the byte
            Logger?.Log("DTC Count " + ConvertedResponse.DtcCount.ToString(), LogType.VCI);
            ConvertedResponse.Malfunction = (ac_data & 0x80) == 0x80;                     //Check if its present
            Logger?.Log("MIL Status " + ConvertedResponse.Malfunction.ToString());

            #region ContinuousMonitors
            // Support and status for the three continuous monitors both come from byte 3: support
            // bits 0x01, 0x02 and 0x04 pair with status bits 0x10, 0x20 and 0x40. With 0x27,
            // misfire is Complete, fuel system Not Completed and comprehensive component Complete.
            byte supportByte = VcommResponse.AggregateByteFromAllResponses(VcommResponses, 3);
            byte statusByte = VcommResponse.AggregateByteFromAllResponses(VcommResponses, 3);
            SetSupportedMonitorStatus(ConvertedResponse.ContinuousMonitors, supportByte, statusByte, 0x01, 0x10, "Misfire Monitoring");
            SetSupportedMonitorStatus(ConvertedResponse.ContinuousMonitors, supportByte, statusByte, 0x02, 0x20, "Fuel System Monitoring");
            SetSupportedMonitorStatus(ConvertedResponse.ContinuousMonitors, supportByte, statusByte, 0x04, 0x40, "Comprehensive Component Monitoring");
            #endregion

            #region NonContinuousMonitors
            if (ConvertedResponse.EngineType == EngineType.Spark)
            {
                // Byte 4 carries support and byte 5 carries status, using the same bit for each
                // monitor; bit 0x10 is not mapped for spark engines.
                byte supportByte2 = VcommResponse.AggregateByteFromAllResponses(VcommResponses, 4);
                byte statusByte2 = VcommResponse.AggregateByteFromAllResponses(VcommResponses, 5);
                SetSupportedMonitorStatus(ConvertedResponse.NonContinuousMonitors, supportByte2, statusByte2, 0x01, 0x01, "Catalyst Monitoring");
                SetSupportedMonitorStatus(ConvertedResponse.NonContinuousMonitors, supportByte2, statusByte2, 0x02, 0x02, "Heated Catalyst Monitoring");
                SetSupportedMonitorStatus(ConvertedResponse.NonContinuousMonitors, supportByte2, statusByte2, 0x04, 0x04, "Evaporative System Monitoring");
                SetSupportedMonitorStatus(ConvertedResponse.NonContinuousMonitors, supportByte2, statusByte2, 0x08, 0x08, "Secondary Air System Monitoring");
                SetSupportedMonitorStatus(ConvertedResponse.NonContinuousMonitors, supportByte2, statusByte2, 0x20, 0x20, "Oxygen Sensor Monitoring");
                SetSupportedMonitorStatus(ConvertedResponse.NonContinuousMonitors, supportByte2, statusByte2, 0x40, 0x40, "Oxygen Sensor Heater Monitoring");
                SetSupportedMonitorStatus(ConvertedResponse.NonContinuousMonitors, supportByte2, statusByte2, 0x80, 0x80, "EGR System Monitoring");
            }
            else if (ConvertedResponse.EngineType == EngineType.Compression)
            {
                // Compression engines map bits 0x01, 0x02, 0x08, 0x20, 0x40 and 0x80; bits 0x04
                // and 0x10 are not read.
                byte supportByte2 = VcommResponse.AggregateByteFromAllResponses(VcommResponses, 4);
                byte statusByte2 = VcommResponse.AggregateByteFromAllResponses(VcommResponses, 5);
                SetSupportedMonitorStatus(ConvertedResponse.NonContinuousMonitors, supportByte2, statusByte2, 0x01, 0x01, "NMHC Catalyst Monitoring");
                SetSupportedMonitorStatus(ConvertedResponse.NonContinuousMonitors, supportByte2, statusByte2, 0x02, 0x02, "NOx Absorber Monitoring");
                SetSupportedMonitorStatus(ConvertedResponse.NonContinuousMonitors, supportByte2, statusByte2, 0x08, 0x08, "Boost Pressure System Monitoring");
                SetSupportedMonitorStatus(ConvertedResponse.NonContinuousMonitors, supportByte2, statusByte2, 0x20, 0x20, "Exhaust Gas Sensor Monitoring");
                SetSupportedMonitorStatus(ConvertedResponse.NonContinuousMonitors, supportByte2, statusByte2, 0x40, 0x40, "PM Filter Monitoring");
                SetSupportedMonitorStatus(ConvertedResponse.NonContinuousMonitors, supportByte2, statusByte2, 0x80, 0x80, "EGR System Monitoring");
            }
            #endregion

            Logger?.Log("Parsed Emission Monitors", LogType.VCI);
        }

        /// <summary>
        /// Builds the status text for one monitor: unsupported gives Not Supported; otherwise a
        /// clear status bit means Complete and a set bit means Not Completed. The entry is found by
        /// exact name and updated, or appended if absent, so converting again adds no duplicates.
        /// StatusBit stores the status flag, not the support flag.
        /// </summary>
        protected void SetSupportedMonitorStatus(List<EmissionMonitor> monitorsList, byte supportedByte, byte statusByte, byte supportedFlag, byte statusFlag, string monitorName)
        {
            var monitor = monitorsList.Find(m => m.Name == monitorName);
            string status;

            if ((supportedByte & supportedFlag) == supportedFlag)
            {
                if ((statusByte & statusFlag) == ((byte)0x00)) //Monitor Complete
                {
                    status = "Complete";
                }
                else
                {
                    status = "Not Completed";
                }
            }
            else
            {
                status = "Not Supported";
            }

            if (monitor == null)
            {
                monitorsList.Add(new EmissionMonitor(monitorName, statusFlag, status));
            }
            else
            {
                monitor.StatusBit = statusFlag;
                monitor.Status = status;
            }
        }

        /// <summary>
        /// Works like SetSupportedMonitorStatus but takes support from another list's entry of the
        /// same name; a missing entry, or one marked Not Supported, gives Not Supported. For a
        /// supported monitor the enable bit is checked before the status bit, so a clear enable bit
        /// gives Disabled and a disabled monitor never shows Complete.
        /// </summary>
        protected void SetDisabledMonitorStatus(List<EmissionMonitor> monitorsList, List<EmissionMonitor> supportList, byte enabledByte, byte statusByte, byte enabledFlag, byte statusFlag, string monitorName)
        {
            var monitor = monitorsList.Find(m => m.Name == monitorName);
            var supportMonitor = supportList.Find(m => m.Name == monitorName);

            string status;

            if (supportMonitor != null && supportMonitor.Status != "Not Supported")                 //If support matrix says monitor supported
            {
                if ((enabledByte & enabledFlag) == 0)                   //Disabled
                {
                    status = "Disabled";
                }
                else if ((statusByte & statusFlag) == 0)            //Monitor Test Complete
                {
                    status = "Complete";
                }
                else
                {
                    status = "Not Completed";
                }
            }
            else
            {
                status = "Not Supported";
            }

            if (monitor == null)
            {
                monitorsList.Add(new EmissionMonitor(monitorName, statusFlag, status));
            }
            else
            {
                monitor.StatusBit = statusFlag;
                monitor.Status = status;
            }
        }
    }
}

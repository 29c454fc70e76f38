/*
 * Reads battery voltage into RetrieveBatteryVoltageResponse. Service type, cycle count and cycle
 * time pass through to the base, so the same service can poll the voltage repeatedly instead of
 * reading it once.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;
using Newtonsoft.Json;
using VehicleDiagnostics.DiagConstants;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_GetBatteryVoltageService : AE_BaseService<RetrieveBatteryVoltageResponse>
    {
        public AE_GetBatteryVoltageService(ScantoolClient _interface, ILogger logger = null, ServiceType serviceType = ServiceType.SEND_RECEIVE, int numCycles = 1, int cycleTime = 0) :
            base(new RetrieveBatteryVoltageCommand(), _interface, logger, serviceType, numCycles, cycleTime)
        {
                        
        }
    }
}

/*
 * Retrieves the serial number using the base send-receive flow and its result-field grading,
 * parsing into SerialNumberResponse.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_RetrieveSerialNumberService : AE_BaseService<SerialNumberResponse>
    {
        public AE_RetrieveSerialNumberService(ScantoolClient _interface, ILogger logger = null) : base(new RetrieveSerialNumber(), _interface, logger)
        {
            
        }
    }
}

/*
 * Sends a new VIN. The interface answers with a retrieve_vin message, so that name is expected and
 * parsed as RetrieveVinResponse.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_SetVinService : AE_BaseService<RetrieveVinResponse>
    {
        public AE_SetVinService(string vin, ScantoolClient _interface, ILogger logger = null) : 
            base(new SetVinCommand(vin), _interface, logger)
        {
            _expectedResponseString = "retrieve_vin";
        }
    }
}

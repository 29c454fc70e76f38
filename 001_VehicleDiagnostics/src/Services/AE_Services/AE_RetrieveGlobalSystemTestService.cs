/*
 * Retrieves the global system test list with the standard send-receive flow and base JSON
 * conversion into GlobalSystemTestResponse.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_RetrieveGlobalSystemTestService : AE_BaseService<GlobalSystemTestResponse>
    {
        public AE_RetrieveGlobalSystemTestService(ScantoolClient _interface, ILogger logger = null) : base(new RetrieveGlobalSystemTestCmd(), _interface, logger)
        {
            
        }
    }
}

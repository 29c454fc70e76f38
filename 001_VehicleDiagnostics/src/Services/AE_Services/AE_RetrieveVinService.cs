/*
 * Retrieves the VIN with standard send-receive handling; the logger parameter here has no default.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_RetrieveVinService : AE_BaseService<RetrieveVinResponse>
    {
        public AE_RetrieveVinService(ScantoolClient _interface, ILogger logger) : base(new RetrieveVinCommand(), _interface, logger) { }
    }
}

/*
 * General service for any command whose reply fits the base AE_Response, fixed to a single cycle
 * with no cycle time.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;
using VehicleDiagnostics.DiagConstants;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_Service : AE_BaseService<AE_Response>
    {
        public AE_Service(ICommand command, ScantoolClient _interface, ILogger logger, ServiceType serviceType = ServiceType.SEND_RECEIVE) : base(command, _interface, logger, serviceType, 1)
        { }
    }
}

/*
 * Wraps any given command as a send-only service, so the reply is neither awaited nor parsed.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_SendOnlyService : AE_BaseService<AE_Response>
    {
        public AE_SendOnlyService(AE_Command command, ScantoolClient _interface, ILogger logger = null) : base(command, _interface, logger, ServiceType.SEND_ONLY)
        {

        }
    }
}

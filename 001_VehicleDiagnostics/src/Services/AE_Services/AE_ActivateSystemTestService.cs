/*
 * Sends an activate-system-test command for the given 16-bit test index as a send-only service, so
 * no reply is awaited or parsed.
 */
using JalvoRix.Shared;
using Newtonsoft.Json;
using System;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_ActivateSystemTestService : AE_BaseService<AE_Response>
    {
        public AE_ActivateSystemTestService(UInt16 systemTestIndex, ScantoolClient _interface, ILogger logger = null) : base(new ActivateSystemTestCommand(systemTestIndex), _interface, logger, ServiceType.SEND_ONLY)
        {

        }
    }
}

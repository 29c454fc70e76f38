using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    /// <summary>
    /// Sends the system settings command with an empty settings list, using the base rules.
    /// </summary>
    public class AE_SetSystemSettingsService : AE_BaseService<AE_Response>
    {
        public AE_SetSystemSettingsService(ScantoolClient _interface, ILogger logger = null) : base(new AE_SetSystemSettingsCmd(), _interface, logger)
        {
        }
    }
}

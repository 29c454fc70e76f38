/*
 * Sends the default-settings command with standard send-receive handling and parses the reply into
 * a DefaultSettingsResponse through the base conversion.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_DefaultSettingsService : AE_BaseService<DefaultSettingsResponse>
    {
        public AE_DefaultSettingsService( ScantoolClient _interface, ILogger logger = null) : base(new DefaultSettingsCommand(), _interface, logger)
        {
            
        }
    }
}

/*
 * Sends new WiFi settings and expects a reply whose system_command echoes change_wifi_settings.
 * The converted result field is forced to "true", so only that echo decides whether Result is
 * success or ERR_AE_UNSPECIFIED.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;
using Newtonsoft.Json;
using VehicleDiagnostics.DiagConstants;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_ChangeWiFiSettings : AE_BaseService<AE_EmbeddedSystemCmdResponse>
    {
        public AE_ChangeWiFiSettings(WiFiSettings _wifiSettings, ScantoolClient _interface, ILogger logger = null) :
            base(new ChangeWiFiSettingsCommand(_wifiSettings), _interface, logger)
        { }

        protected override void ConvertResponse()
        {
            ConvertedResponse = JsonConvert.DeserializeObject<AE_EmbeddedSystemCmdResponse>(Response);
            ConvertedResponse.result = "true";
            Result = ConvertedResponse.system_command.Equals("change_wifi_settings") ? ServiceErrorCodes.SUCCESS : ServiceErrorCodes.ERR_AE_UNSPECIFIED;
        }
    }
}

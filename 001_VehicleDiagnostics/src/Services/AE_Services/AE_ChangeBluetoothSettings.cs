/*
 * Sends new Bluetooth settings and expects a reply whose system_command echoes
 * change_bluetooth_settings. The converted result field is forced to "true", so the outcome is
 * judged only by that echo, which sets Result to success or ERR_AE_UNSPECIFIED.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;
using Newtonsoft.Json;
using VehicleDiagnostics.DiagConstants;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_ChangeBluetoothSettings : AE_BaseService<AE_EmbeddedSystemCmdResponse>
    {
        public AE_ChangeBluetoothSettings(BluetoothSettings _bluetoothSettings, ScantoolClient _interface, ILogger logger = null) : 
            base(new ChangeBluetoothSettingsCommand(_bluetoothSettings), _interface, logger)
        { }

        protected override void ConvertResponse()
        {
            ConvertedResponse = JsonConvert.DeserializeObject<AE_EmbeddedSystemCmdResponse>(Response);
            ConvertedResponse.result = "true";
            Result = ConvertedResponse.system_command.Equals("change_bluetooth_settings") ? ServiceErrorCodes.SUCCESS : ServiceErrorCodes.ERR_AE_UNSPECIFIED;
        }
    }
}

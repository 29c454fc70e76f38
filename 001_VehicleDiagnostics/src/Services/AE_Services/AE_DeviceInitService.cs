/*
 * Sends the init command and deserializes the reply into DeviceInformationResponse. Unlike the
 * base conversion, its ConvertResponse only parses and does not set Result from a result field.
 */
using JalvoRix.Shared;
using Newtonsoft.Json;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_DeviceInitService : AE_BaseService<DeviceInformationResponse>
    {
        public AE_DeviceInitService(ScantoolClient _interface, ILogger logger = null) : base(new InitCommand(), _interface, logger, ServiceType.SEND_RECEIVE)
        {
            
        }

        protected override void ConvertResponse()
        {
            ConvertedResponse = JsonConvert.DeserializeObject<DeviceInformationResponse>(Response);
        }
    }
}

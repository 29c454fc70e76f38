/*
 * Reads the offline use count into OfflineCountResp. Its conversion only deserializes, so Result
 * is not derived from a result field as it is in the base conversion.
 */
using JalvoRix.Shared;
using Newtonsoft.Json;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_RetrieveOfflineUseCountService : AE_BaseService<OfflineCountResp>
    {
        public AE_RetrieveOfflineUseCountService(ScantoolClient _interface, ILogger logger = null) : base(new RetrieveOfflineCount(), _interface, logger)
        {
            
        }

        protected override void ConvertResponse()
        {
            ConvertedResponse = JsonConvert.DeserializeObject<OfflineCountResp>(Response);
        }
    }
}

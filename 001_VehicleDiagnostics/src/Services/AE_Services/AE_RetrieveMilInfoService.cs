using JalvoRix.Shared;
using Newtonsoft.Json;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    /// <summary>
    /// Reads the MIL information. The reply's "result" is the list of entries, so a reply that
    /// carries the list counts as success.
    /// </summary>
    public class AE_RetrieveMilInfoService : AE_BaseService<RetrieveMilInfoResponse>
    {
        public AE_RetrieveMilInfoService(ScantoolClient _interface, ILogger logger = null) : base(new RetrieveMilInfoCommand(), _interface, logger)
        {
        }

        protected override void ConvertResponse()
        {
            ConvertedResponse = JsonConvert.DeserializeObject<RetrieveMilInfoResponse>(Response);
            Result = ConvertedResponse.milResults != null ? ServiceErrorCodes.SUCCESS : ServiceErrorCodes.ERR_AE_UNSPECIFIED;
        }
    }
}

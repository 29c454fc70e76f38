using JalvoRix.Shared;
using Newtonsoft.Json.Linq;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    /// <summary>
    /// Reads the O2 sensor test results. The reply's "result" is an object with one list per bank
    /// and sensor key (B1S1 ... B2S4), so a reply that carries it counts as success.
    /// </summary>
    public class AE_RetrieveO2TestResultsService : AE_BaseService<O2TestResultsResponse>
    {
        public AE_RetrieveO2TestResultsService(ICommand command, ScantoolClient _interface, ILogger logger = null) : base(command, _interface, logger)
        {
        }

        protected override void ConvertResponse()
        {
            ConvertedResponse = (JObject.Parse(Response)["result"] as JObject)?.ToObject<O2TestResultsResponse>();
            Result = ConvertedResponse != null ? ServiceErrorCodes.SUCCESS : ServiceErrorCodes.ERR_AE_UNSPECIFIED;
        }
    }
}

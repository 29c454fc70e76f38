using JalvoRix.Shared;
using Newtonsoft.Json;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    /// <summary>
    /// Sends the given command; the reply's "result" is a list of name and value entries, so a reply that carries it
    /// counts as success.
    /// </summary>
    public class AE_RetrieveNameValueArrayService : AE_BaseService<AE_NameValueResultResponse>
    {
        public AE_RetrieveNameValueArrayService(ICommand command, ScantoolClient _interface, ILogger logger = null) : base(command, _interface, logger)
        {
        }

        protected override void ConvertResponse()
        {
            ConvertedResponse = JsonConvert.DeserializeObject<AE_NameValueResultResponse>(Response);
            Result = ConvertedResponse.values != null ? ServiceErrorCodes.SUCCESS : ServiceErrorCodes.ERR_AE_UNSPECIFIED;
        }
    }
}

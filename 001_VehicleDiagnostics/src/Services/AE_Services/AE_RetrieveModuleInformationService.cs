using JalvoRix.Shared;
using Newtonsoft.Json;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    /// <summary>
    /// Sends the given command; the reply's "result" is the module information object, so a reply that carries it
    /// counts as success.
    /// </summary>
    public class AE_RetrieveModuleInformationService : AE_BaseService<ModuleInformationResponse>
    {
        public AE_RetrieveModuleInformationService(ICommand command, ScantoolClient _interface, ILogger logger = null) : base(command, _interface, logger)
        {
        }

        protected override void ConvertResponse()
        {
            ConvertedResponse = JsonConvert.DeserializeObject<ModuleInformationResponse>(Response);
            Result = ConvertedResponse.moduleInformation != null ? ServiceErrorCodes.SUCCESS : ServiceErrorCodes.ERR_AE_UNSPECIFIED;
        }
    }
}

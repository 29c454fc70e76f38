/*
 * Asks the interface to clear its log files. The converted result is forced to "true", and success
 * depends only on the reply echoing clear_logs in system_command.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;
using Newtonsoft.Json;
using VehicleDiagnostics.DiagConstants;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_ClearLogFilesService : AE_BaseService<AE_EmbeddedSystemCmdResponse>
    {
        public AE_ClearLogFilesService(ScantoolClient _interface, ILogger logger = null) : base(new ClearLogFilesCommand(), _interface, logger) { }

        protected override void ConvertResponse()
        {
            ConvertedResponse = JsonConvert.DeserializeObject<AE_EmbeddedSystemCmdResponse>(Response);
            ConvertedResponse.result = "true";
            Result = ConvertedResponse.system_command.Equals("clear_logs") ? ServiceErrorCodes.SUCCESS : ServiceErrorCodes.ERR_AE_UNSPECIFIED;
        }
    }
}

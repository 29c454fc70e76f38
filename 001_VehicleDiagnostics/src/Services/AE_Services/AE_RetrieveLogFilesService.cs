/*
 * Retrieves the log file with a command timeout of 500000, far longer than the other commands
 * here, and accepts replies named retrieve_logfile.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_RetrieveLogFilesService : AE_BaseService <RetrieveLogFileResponse>
    {
        public AE_RetrieveLogFilesService(ScantoolClient _interface, ILogger logger = null) : base(new AE_Command(AECommandStrings.CMD_RETRIEVE_LOGFILE, 500000), _interface, logger)
        {
            _expectedResponseString = "retrieve_logfile";
        }
    }
}

/*
 * Runs any given configuration command with standard send-receive handling, but matches replies
 * named command_result instead of the command's own string.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_ConfigurationService : AE_Service
    {
        public AE_ConfigurationService(ICommand command, ScantoolClient _interface, ILogger logger = null) :
            base(command, _interface, logger)
        {
            _expectedResponseString = "command_result";
        }
    }
}

using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    /// <summary>
    /// Reads the O2 sensor test results: one list per bank and sensor key (B1S1 ... B2S4) beside "result".
    /// </summary>
    public class AE_RetrieveO2TestResultsService : AE_BaseService<O2TestResultsResponse>
    {
        public AE_RetrieveO2TestResultsService(ICommand command, ScantoolClient _interface, ILogger logger = null) : base(command, _interface, logger)
        {
        }
    }
}

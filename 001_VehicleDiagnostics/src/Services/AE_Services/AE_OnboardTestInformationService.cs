using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    /// <summary>
    /// Reads the I/M monitors and Mode 6 results, using the base rules.
    /// </summary>
    public class AE_OnboardTestInformationService : AE_BaseService<OnboardTestInformationResponse>
    {
        public AE_OnboardTestInformationService(ScantoolClient _interface, ILogger logger = null) : base(new RetrieveTestInfoCommand(), _interface, logger)
        {
        }
    }
}

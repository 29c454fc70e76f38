using JalvoRix.Shared;
using System.Collections.Generic;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    /// <summary>
    /// Reads the trouble codes of the current system or of all systems; each system in the reply
    /// becomes one JsonSystemTroubleCodes.
    /// </summary>
    public class AE_ReadTroubleCodesService : AE_BaseService<RetrieveDtcResponse>
    {
        public List<JsonSystemTroubleCodes> JsonSystemTroubleCodeList { get; private set; } = new List<JsonSystemTroubleCodes>();

        public AE_ReadTroubleCodesService(ScanningOptions scanningOptions, AE_Client _interface, ILogger logger = null) :
            base(new RetrieveDtcsCommand(scanningOptions), _interface, logger)
        {
        }

        protected override void ConvertResponse()
        {
            base.ConvertResponse();
            JsonSystemTroubleCodeList = ConvertedResponse.systems.ConvertAll(system => new JsonSystemTroubleCodes(system));
        }
    }
}

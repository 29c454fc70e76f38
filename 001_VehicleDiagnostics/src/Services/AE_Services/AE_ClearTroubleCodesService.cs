/*
 * Clears stored trouble codes on the systems named by the caller and reports a readable outcome.
 * The constructor subscribes to the client's DTC progress event, whose handler only raises a flag.
 * The receive loop uses that flag to keep waiting while the interface is still working after its
 * acknowledgement. ConvertResponse then maps the reply's result to success or a clear-DTC error
 * with a message.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;
using Newtonsoft.Json;
using VehicleDiagnostics.DiagConstants;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_ClearTroubleCodesService : AE_BaseService <AE_Response>
    {
        private bool clearDtcsProgressRecvd;
        public string SystemsScanned;
        public AE_ClearTroubleCodesService(string systems, AE_Client _interface, ILogger logger = null) :
            base(new ClearDtcsCommand(systems), _interface, logger)
        {
            SystemsScanned = systems;
            _interface.OnDtcProgressUpdate += new AE_Client.DtcProgressUpdate(ClearDtcsProgressUpdate);
            // Defaults to failure, so a service that never gets a convertible reply still reports
            // ERR_CLEAR_DTC. The message depends on whether only the current-system parameter was
            // passed.
            Result = ServiceErrorCodes.ERR_CLEAR_DTC;
            ResultMessage = systems.Equals(AECommandStrings.CMD_CLEARDTC_PARAM_CURR) ? "Diagnostic Trouble Codes could not be cleared successfully" : "Unable to Clear Diagnostic Trouble Codes from all systems";
        }

        protected override void ConvertResponse()
        {
            // The base call deserializes the reply and sets a generic code, which the lines below
            // replace with the clear-DTC code and message.
            base.ConvertResponse();
            if (ConvertedResponse.result.Equals("true"))
            {
                Result = ServiceErrorCodes.SUCCESS;
                ResultMessage = "Diagnostic Trouble Codes cleared successfully";
            }
            else
            {
                Result = ServiceErrorCodes.ERR_CLEAR_DTC;
                ResultMessage = SystemsScanned.Equals(AECommandStrings.CMD_CLEARDTC_PARAM_CURR) ? "Diagnostic Trouble Codes could not be cleared successfully" : "Unable to Clear Diagnostic Trouble Codes from all systems";
            }
        }

        protected void ClearDtcsProgressUpdate(DtcProgressUpdateResponse dtcProgress)
        {
            clearDtcsProgressRecvd = true;
        }

        protected override int ReceiveServiceResponse()
        {
            bool retrySend = true;
            //Retry Send immediately if DtcProgressUpdate is Received indicating that VCI 
            //is sending Progress Updates immediately after sending ACK on ClearDtcs command. 
            while (retrySend)
            {
                base.ReceiveServiceResponse();

                // A timeout after progress updates arrived means the clear is still running, so
                // the flag is reset and the receive is repeated. A later timeout with no new
                // update, or any other result, leaves the loop.
                if (ServiceErrorCodes.ERR_RX_TIMEOUT == Result && clearDtcsProgressRecvd)
                {
                    Result = ServiceErrorCodes.ERR_RX_TIMEOUT;
                    clearDtcsProgressRecvd = false;
                }
                else
                    break;
            }

            return Result;
        }

    }
}

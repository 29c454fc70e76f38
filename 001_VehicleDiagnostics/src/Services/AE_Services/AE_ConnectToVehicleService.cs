/*
 * Connects to the named vehicle system and returns its sensor list. The constructor hooks three
 * client progress events that all set one flag. ReceiveServiceResponse reads that flag to keep
 * waiting, with a larger command timeout, while the interface reports progress after its
 * acknowledgement. ConvertResponse then parses the JSON, making one repair attempt on malformed
 * data, and numbers and sorts the sensors.
 */
using JalvoRix.Shared;
using System;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    public class AE_ConnectToVehicleService : AE_BaseService<ConnectVehicleResponse>
    {
        private bool progressUpdateReceived;
        private string _system = string.Empty;
        public AE_ConnectToVehicleService(string system, AE_Client _interface, ILogger logger = null) : base(new ConnectVehicleCommand(system), _interface, logger)
        {
            _interface.OnSystemConnectUpdate += new AE_Client.ConnectToSystemProgressUpdateDelegate(ConnectSystemProgressUpdate);
            _interface.OnObdIINotifyUpdate += new EventHandler<NotifyUpdate>(ObdIIProgressUpdate);
            _interface.OnEnhancedSystemNotifyUpdate += new EventHandler<NotifyUpdate>(EnhancedSystemProgressUpdate);
            _system = system;
        }

        protected override void ConvertResponse()
        {
            bool isConverted = true;
            bool isStringPatched = false;
            // At most two parse attempts are made: the first on the raw reply, the second after
            // replacing every ?:"0 with ?:0. If that also fails, a failed response carrying the
            // exception text is built instead of throwing.
            while (isConverted)
            {
                try
                {
                    ConvertedResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<ConnectVehicleResponse>(Response);
                    isConverted = false;
                    // Cleared on success, so the flag stays true only when the fallback response
                    // was built, and that case alone selects ERR_AE_VCI_INVALID_RESP below.
                    isStringPatched = false;
                }
                catch (Exception ex)
                {
                    if (isStringPatched)
                    {
                        ConvertedResponse = new ConnectVehicleResponse();
                        ConvertedResponse.result = "false";
                        ConvertedResponse.message = "Error connecting to system " + _system + ". VCI returned invalid data: " + ex.Message;
                        isConverted = false;
                    }
                    else
                    {
                        Response = Response.Replace("?:\"0", "?:0");
                        isStringPatched = true;
                    }
                }
            }

            if (!ConvertedResponse.result.Equals("true"))
            {
                ResultMessage = ConvertedResponse.message;
                if (!isStringPatched)
                    Result = ServiceErrorCodes.ERR_AE_UNSPECIFIED;
                else
                    Result = ServiceErrorCodes.ERR_AE_VCI_INVALID_RESP;

                return;
            }

            // Indexes record the order the interface sent, before sorting. Sensors B then A get 0
            // and 1; after the name sort, A keeps index 1 and B keeps index 0.
            for (UInt16 i = 0; i < ConvertedResponse.sensors.Count; ++i)
                ConvertedResponse.sensors[i].index = ($"{i}");

            //Sort response based on sensor name
            ConvertedResponse.sensors.Sort((x, y) => x.name.CompareTo(y.name));

            ResultMessage = "Successfully connected to vehicle";

        }//End of ConvertResponse

        protected override int ReceiveServiceResponse()
        {
            bool retrySend = true;
            //Retry Send immediately if progressUpdate is Received indicating that VCI 
            //is sending Progress Updates immediately after sending ACK. 
            while (retrySend)
            {
                base.ReceiveServiceResponse();
                // A timeout with progress seen is treated as still running: the command timeout is
                // raised, the flag cleared and the result marked unspecified before receiving
                // again.
                if (ServiceErrorCodes.ERR_RX_TIMEOUT == Result && progressUpdateReceived)
                {
                    Command.Timeout = 1000000;
                    progressUpdateReceived = false;
                    Result = ServiceErrorCodes.ERR_AE_UNSPECIFIED;
                }
                else if (ServiceErrorCodes.ERR_RX_TIMEOUT == Result)
                {
                    // A timeout with no progress since the last wait ends the loop with a retry
                    // hint for the user.
                    Result = ServiceErrorCodes.ERR_RX_TIMEOUT;
                    ResultMessage = "VCI did not respond. Retry the request - if issue persists, restart the VCI.";
                    break;
                }
                else
                    break;
            }

            return Result;
        }

        protected void ConnectSystemProgressUpdate(string systemProgressUpdate)
        {
            progressUpdateReceived = true;
        }

        private void EnhancedSystemProgressUpdate(object sender, NotifyUpdate enhancedNotifyUpdate)
        {
            progressUpdateReceived = true;
        }

        private void ObdIIProgressUpdate(object sender, NotifyUpdate obdIINotifyUpdate)
        {
            progressUpdateReceived = true;
        }
    }
}

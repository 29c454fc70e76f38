/*
 * Common base for the services that exchange JSON messages with the scan tool interface. The
 * constructor fixes defaults and the reply name to expect. IsReply picks which incoming message
 * belongs to this request, and ValidateResponse grades the reply by its command name.
 * ConvertResponse turns the raw JSON into T and grades it by its result field. Subclasses replace
 * the expected name or the conversion when a reply differs.
 */
using JalvoRix.Shared;
using Newtonsoft.Json;
using VehicleDiagnostics.BelroVio;
using VehicleDiagnostics.DiagConstants;

namespace VehicleDiagnostics.Services.AE_Services
{
    public abstract class AE_BaseService<T> : BaseService<T> where T : AE_Response
    {
        protected string _expectedResponseString;
        /// <summary>
        /// Starts with an unknown result and no receive retries. numCycles and cycleTime let one
        /// service repeat. The expected reply name defaults to the command's own string, and
        /// subclasses may replace it after this constructor runs.
        /// </summary>
        public AE_BaseService(ICommand command, ScantoolClient _interface, ILogger logger, ServiceType serviceType = ServiceType.SEND_RECEIVE, int numCycles = 1, int cycleTime = 0) : base(command, _interface, serviceType, logger)
        {
            Result = ServiceErrorCodes.ERR_SERVICE_RESULT_UNKNOWN;
            this.ServiceType = serviceType;
            this.ServiceStatus = ServiceStatus.SERVICE_CREATED;
            NumRxRetries = 0;
            CycleTime = cycleTime; //in milliseconds
            NumServiceCycles = numCycles;
            _expectedResponseString = Command?.Command;
        }

        protected override void ConvertResponse()
        {
            ConvertedResponse = JsonConvert.DeserializeObject<T>(Response);
            // Only the exact string "true" counts as success; "false", other casing or any other
            // value gives ERR_AE_UNSPECIFIED.
            Result = ConvertedResponse.result.Equals("true") ? ServiceErrorCodes.SUCCESS : ServiceErrorCodes.ERR_AE_UNSPECIFIED;
        }

        protected override bool IsReply(string message)
        {
            // The reply under the expected name, or the interface's unknown-command answer; other
            // replies belong to the requests that wait on them.
            string command = JsonConvert.DeserializeObject<AE_CommandResponse>(message).command;
            return command == _expectedResponseString || command == AECommandStrings.UNKNOWN_CMD;
        }

        protected override void ValidateResponse()
        {
            AE_CommandResponse response = JsonConvert.DeserializeObject<AE_CommandResponse>(Response);

            if (response.command.Equals(_expectedResponseString))
            {
                Result = ServiceErrorCodes.SUCCESS;
            }
            else if (response.command.Equals(AECommandStrings.UNKNOWN_CMD)) //Unknown_Command error response
            {
                Result = ServiceErrorCodes.ERR_AE_UNKNOWN_COMMAND;
            }
            else
            {
                Result = ServiceErrorCodes.ERR_AE_COMMAND_MISMATCH;
            }
        }

        public void GetDeserializedAEResponse(string json, out T result)
        {
            result = JsonConvert.DeserializeObject<T>(json);
        }
    }
}

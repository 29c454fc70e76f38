using System;
using System.Threading;
using System.Threading.Tasks;
using JalvoRix.Shared;

namespace VehicleDiagnostics
{
    /// <summary>
    /// One request to the device: sends the command's JSON, waits for the reply in the client's
    /// buffer (Command.Timeout per try, NumRxRetries further tries), then validates and converts it.
    /// The result is kept in Result and returned.
    /// </summary>
    public abstract class BaseService<T>
    {
        protected readonly ScantoolClient _client;
        protected ILogger Logger { get; }

        public ICommand Command { get; protected set; }
        public string Response { get; protected set; }
        public int Result { get; protected set; }
        public string ResultMessage { get; protected set; }
        public ServiceType ServiceType { get; protected set; }
        public ServiceStatus ServiceStatus { get; protected set; }
        public int NumRxRetries { get; set; }
        public int CycleTime { get; protected set; }
        public int NumServiceCycles { get; set; }
        public T ConvertedResponse { get; protected set; }

        protected BaseService(ICommand command, ScantoolClient client, ServiceType serviceType, ILogger logger)
        {
            Command = command;
            _client = client;
            ServiceType = serviceType;
            Logger = logger;
        }

        public async Task<int> ExecuteServiceAsync()
        {
            ServiceStatus = ServiceStatus.SERVICE_RUNNING;
            // A send-only command (the keep-alive ping) waits for no reply.
            Func<string, bool> isReply = IsReply;
            if (ServiceType != ServiceType.SEND_ONLY)
                _client.OpenRequest(isReply);
            await Task.Run(() =>
            {
                for (int cycle = 0; cycle < Math.Max(1, NumServiceCycles); cycle++)
                {
                    if (cycle > 0 && CycleTime > 0)
                        Thread.Sleep(CycleTime);
                    if (ServiceType != ServiceType.RECEIVE_ONLY && (cycle == 0 || ServiceType != ServiceType.SEND_ONCE_RECEIVE_MULTIPLE))
                    {
                        Result = _client.TransmitCommand(Command.CommandJson, true);
                        if (Result != ServiceErrorCodes.SUCCESS || ServiceType == ServiceType.SEND_ONLY)
                            break;
                    }
                    if (ReceiveServiceResponse() != ServiceErrorCodes.SUCCESS)
                        break;
                    try
                    {
                        ValidateResponse();
                        if (Result == ServiceErrorCodes.SUCCESS)
                            ConvertResponse();
                    }
                    catch (Exception ex)
                    {
                        Logger?.Log($"Invalid reply to {Command.Command}: {ex.Message}", LogType.VCI);
                        Result = ServiceErrorCodes.ERR_AE_VCI_INVALID_RESP;
                    }
                }
            }).ConfigureAwait(false);
            _client.CloseRequest(isReply);
            ServiceStatus = ServiceStatus.SERVICE_FINISHED;
            return Result;
        }

        protected virtual int ReceiveServiceResponse()
        {
            for (int attempt = 0; attempt <= NumRxRetries; attempt++)
            {
                if (_client.ReceiveMessage(Command.Timeout, IsReply, out string message))
                {
                    Response = message;
                    return Result = ServiceErrorCodes.SUCCESS;
                }
            }
            Logger?.Log($"No reply to {Command.Command} within {Command.Timeout} ms", LogType.VCI);
            return Result = ServiceErrorCodes.ERR_RX_TIMEOUT;
        }

        /// <summary>Whether a reply in the client's buffer answers this service's command.</summary>
        protected virtual bool IsReply(string message) => true;

        protected abstract void ValidateResponse();

        protected abstract void ConvertResponse();
    }
}

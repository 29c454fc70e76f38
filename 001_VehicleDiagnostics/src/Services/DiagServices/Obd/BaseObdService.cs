using JalvoRix.Shared;
using System;
using System.Collections.Generic;
using VehicleDiagnostics.Diag.Obd2;

namespace VehicleDiagnostics.Services.DiagServices.Obd
{
    /// <summary>
    /// Decodes the replies to one OBD-II request: the caller hands the reply lines to
    /// ProcessResponse, one line per ECU reply, data bytes only (headers off).
    /// </summary>
    public abstract class BaseObdService<T>
    {
        protected int _startDataIndex = 1;

        public byte Mode { get; protected set; }
        public int Result { get; protected set; } = ServiceErrorCodes.ERR_SERVICE_RESULT_UNKNOWN;
        public T ConvertedResponse { get; protected set; }
        public List<VcommResponse> VcommResponses { get; } = new List<VcommResponse>();
        protected ILogger Logger { get; }

        protected BaseObdService(byte mode, ILogger logger = null, int timeout = 1000)
        {
            Mode = mode;
            Logger = logger;
        }

        /// <summary>
        /// Lines that are not hex (adapter text such as "NO DATA") are skipped; Result tells how
        /// the decoding went.
        /// </summary>
        public int ProcessResponse(IEnumerable<string> replyLines)
        {
            VcommResponses.Clear();
            foreach (var line in replyLines)
            {
                var response = VcommResponse.Parse(line);
                if (response != null)
                    VcommResponses.Add(response);
            }
            Result = ServiceErrorCodes.SUCCESS;
            ConvertResponse();
            return Result;
        }

        /// <summary>
        /// Success when at least one reply is the positive response to this request.
        /// </summary>
        protected virtual void ValidateResponse()
        {
            Result = VcommResponses.Exists(IsPositiveResponse) ? ServiceErrorCodes.SUCCESS : ServiceErrorCodes.ERR_INVALID_RESPONSE;
        }

        protected virtual bool IsPositiveResponse(VcommResponse response)
        {
            return response.DataBytes[0] == Mode + 0x40;
        }

        protected abstract void ConvertResponse();
    }

    /// <summary>
    /// A request for one parameter (PID, or monitor ID in Mode 6) of a mode.
    /// </summary>
    public abstract class BaseObdParameterService<T> : BaseObdService<T>
    {
        public byte Pid { get; }

        protected BaseObdParameterService(byte mode, byte pid, byte[] data = null, ILogger logger = null, int timeout = 1000) : base(mode, logger, timeout)
        {
            Pid = pid;
        }

        protected override bool IsPositiveResponse(VcommResponse response)
        {
            return base.IsPositiveResponse(response) && response.DataBytes.Length > 1 && response.DataBytes[1] == Pid;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using JalvoRix.Shared;
using VehicleDiagnostics.Defines;

namespace VehicleDiagnostics
{
    /// <summary>
    /// Line-based client over a device link. A read loop splits what arrives on EOM and hands each
    /// message to FormatResponse; replies wait in _messageBuffer for the service that asked.
    /// </summary>
    public class ScantoolClient
    {
        protected IDeviceCommunications _deviceStream;
        protected ReplyBuffer _messageBuffer;
        private CancellationTokenSource _readCancel;
        private readonly object _txLock = new object();

        public int BufferSize { get; set; }
        public string EOL { get; set; }
        public string EOM { get; set; }
        public ILogger Logger { get; set; }

        public event EventHandler<string> TransmitErrorEvent;
        public event EventHandler<string> OnCommLostWithDevice;

        public ScantoolClient(IDeviceCommunications deviceComm, ILogger logger)
        {
            _deviceStream = deviceComm;
            Logger = logger;
            _messageBuffer = new ReplyBuffer();
            BufferSize = 1024;
            EOL = EOM = "\r\n";
        }

        protected virtual void FormatResponse(string response)
        {
            _messageBuffer.Add(response);
        }

        public void StartReading()
        {
            if (_readCancel != null)
                return;
            _readCancel = new CancellationTokenSource();
            var token = _readCancel.Token;
            Task.Run(() => ReadLoopAsync(token));
        }

        public void StopReading()
        {
            _readCancel?.Cancel();
            _readCancel = null;
            _deviceStream?.Disconnect();
        }

        private async Task ReadLoopAsync(CancellationToken token)
        {
            var bytes = new byte[BufferSize];
            var chars = new char[BufferSize];
            var decoder = Encoding.UTF8.GetDecoder();
            var pending = new StringBuilder();
            try
            {
                int count;
                while (!token.IsCancellationRequested && (count = await _deviceStream.ReadDataAsync(bytes, bytes.Length, token)) > 0)
                {
                    pending.Append(chars, 0, decoder.GetChars(bytes, 0, count, chars, 0));
                    string text = pending.ToString();
                    int end;
                    while ((end = text.IndexOf(EOM, StringComparison.Ordinal)) >= 0)
                    {
                        string message = text.Substring(0, end).Trim();
                        text = text.Substring(end + EOM.Length);
                        if (message.Length == 0)
                            continue;
                        try
                        {
                            FormatResponse(message);
                        }
                        catch (Exception ex)
                        {
                            Logger?.Log("Invalid message from VCI: " + ex.Message, LogType.VCI);
                        }
                    }
                    pending.Clear().Append(text);
                }
            }
            catch (Exception ex)
            {
                Logger?.Log("Read from VCI failed: " + ex.Message, LogType.VCI);
            }

            // The stream ended or failed without StopReading being called.
            if (!token.IsCancellationRequested)
                OnCommLostWithDevice?.Invoke(this, ResponseCodes.GetStatusMessage(ResponseCodes.LOST_COMMUNICATIONS_WITH_DEVICE));
        }

        public int TransmitCommand(string command, bool appendEol)
        {
            if (_deviceStream == null || !_deviceStream.IsConnected)
                return (int)DeviceResultCode.COMM_LOST_WITH_DEVICE;

            Logger?.Log("AE Command Sent: " + command, LogType.VCI);
            int result;
            lock (_txLock)
            {
                result = _deviceStream.TransmitData(appendEol ? command + EOL : command);
            }
            if (result == 0)
                return (int)DeviceResultCode.SUCCESS;

            TransmitErrorEvent?.Invoke(this, ResponseCodes.GetStatusMessage(ResponseCodes.TRANSMIT_MESSAGE_ERROR));
            return (int)DeviceResultCode.COMM_LOST_WITH_DEVICE;
        }

        internal bool ReceiveMessage(int timeout, Func<string, bool> isReply, out string message)
        {
            return _messageBuffer.TryTake(isReply, timeout, out message);
        }

        internal void OpenRequest(Func<string, bool> isReply)
        {
            _messageBuffer.Open(isReply);
        }

        internal void CloseRequest(Func<string, bool> isReply)
        {
            _messageBuffer.Close(isReply);
        }
    }

    /// <summary>
    /// Replies waiting for the requests that asked for them. A request takes only a reply that it
    /// accepts as its own and leaves the others to the requests that wait on them; replies that no
    /// waiting request accepts are left from earlier requests and are dropped when a request opens.
    /// </summary>
    public class ReplyBuffer
    {
        private readonly List<string> _replies = new List<string>();
        private readonly List<Func<string, bool>> _waiting = new List<Func<string, bool>>();

        public void Add(string reply)
        {
            lock (_replies)
            {
                _replies.Add(reply);
                Monitor.PulseAll(_replies);
            }
        }

        public void Open(Func<string, bool> isReply)
        {
            lock (_replies)
            {
                _replies.RemoveAll(reply => !_waiting.Exists(waiting => waiting(reply)));
                _waiting.Add(isReply);
            }
        }

        public void Close(Func<string, bool> isReply)
        {
            lock (_replies)
                _waiting.Remove(isReply);
        }

        public bool TryTake(Func<string, bool> isReply, int timeout, out string reply)
        {
            long deadline = Environment.TickCount64 + timeout;
            lock (_replies)
            {
                while (true)
                {
                    int index = _replies.FindIndex(r => isReply(r));
                    if (index >= 0)
                    {
                        reply = _replies[index];
                        _replies.RemoveAt(index);
                        return true;
                    }
                    long left = deadline - Environment.TickCount64;
                    if (left <= 0 || !Monitor.Wait(_replies, (int)left))
                    {
                        reply = null;
                        return false;
                    }
                }
            }
        }
    }
}

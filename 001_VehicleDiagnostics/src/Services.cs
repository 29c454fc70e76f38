/*
 * Declares the service status and type enums used by IService, plus the device link contract for
 * connecting, sending text and reading bytes.
 */
using Newtonsoft.Json;
using System;
using System.Threading;
using System.Threading.Tasks;
using VehicleDiagnostics.Defines;

namespace VehicleDiagnostics
{
    public enum ResponseType
    {
        PositiveResponse,
        NegativeResponse,
        InvalidResponse
    }

    /// <summary>
    /// Numbering starts at 1, so default(ServiceStatus), value 0, is not a named member. The same
    /// holds for ServiceType.
    /// </summary>
    public enum ServiceStatus
    {
        SERVICE_CREATED = 1,
        SERVICE_RUNNING,
        SERVICE_FINISHED,
        SERVICE_CANCELLED,
        SERVICE_PAUSED
    }

    public enum ServiceType
    {
        SEND_RECEIVE = 1,
        SEND_ONLY,
        RECEIVE_ONLY,
        SEND_RECEIVE_MULTIPLE,
        SEND_ONCE_RECEIVE_MULTIPLE
    }

    public interface IDeviceCommunications
    {
        event EventHandler<string> TransmitErrorEvent;

        bool IsConnected { get; }

        Task<bool> InitDeviceCommunications();

        Task<bool> ConnectAsync();

        void Disconnect();

        /// <summary>
        /// Transmitting is synchronous and returns an int. Reading is awaitable and takes a
        /// cancellation token.
        /// </summary>
        int TransmitData(string txMsg);

        Task<int> ReadDataAsync(byte[] buffer, int count, CancellationToken cancelationToken);
    }
}

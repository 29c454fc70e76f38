/*
 * Describes a generic asynchronous service that runs a command and exposes its raw response, a
 * result code and the response pre-parsed into T. Results are available both as properties and
 * through ResponseEvent or ErrorResponseEvent. CancelService is the cancellation entry point.
 */
using System;
using System.Threading.Tasks;
using VehicleDiagnostics.Defines;

namespace VehicleDiagnostics
{
    interface IService<T>
    {
        ICommand Command { get; }

        string Response { get; }

        int Result { get; }

        string ResultMessage { get; }

        int CycleTime { get; }

        int NumRxRetries { get; set; }

        ServiceType ServiceType { get; }

        ServiceStatus ServiceStatus { get; }

        //pre-parsed response
        T ConvertedResponse { get; }

        event EventHandler<T> ResponseEvent;

        event EventHandler<ResponseStatus> ErrorResponseEvent;

        int NumServiceCycles { get; set; }

        Task<int> ExecuteServiceAsync();

        void CancelService();
    }
}

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Servers.Vci;
using VehicleDiagnostics;
using VehicleDiagnostics.BelroVio;
using VehicleDiagnostics.Defines;
using VehicleDiagnostics.Services.AE_Services;
using Xunit;

namespace Program.Tests
{
    /// <summary>AE_VehicleConnection over a DeviceNetworkStream on a real TCP socket to the VCI stand-in: the rules that
    /// the page-level job tests don't reach.</summary>
    public class VciConnectionTests : IDisposable
    {
        readonly List<VciServer> _servers = new();
        readonly List<TcpClient> _sockets = new();
        static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

        public void Dispose() { _sockets.ForEach(s => s.Dispose()); _servers.ForEach(s => s.Stop()); }

        DeviceNetworkStream Link(string vin = null)
        {
            var vci = VciServer.Start(0, vin); _servers.Add(vci);
            var tcp = new TcpClient(); tcp.Connect(IPAddress.Loopback, vci.Port); _sockets.Add(tcp);
            return new DeviceNetworkStream(tcp.GetStream());
        }

        AE_VehicleConnection Vci(string vin = null) =>
            (AE_VehicleConnection)VehicleInterfaceFactory.GetInterface(new ObdDevice(ObdType.CYMERIO) { DeviceCommunications = Link(vin) }, null);

        static TaskCompletionSource<T> Tcs<T>() => new(TaskCreationOptions.RunContinuationsAsynchronously);
        static async Task<T> Within<T>(Task<T> t) => await t.WaitAsync(Wait);

        static async Task<AE_VehicleConnection> Connected(AE_VehicleConnection c, string make, string system)
        {
            Assert.Equal(0, (await c.SetMakeAsync(make)).Item1.Code);
            Assert.Equal(0, (await c.ConnectToVehicleAsync(system)).Item1.Code);
            return c;
        }

        [Fact]
        public async Task VehicleWideScanReportsEverySystemWithTheAskedStatuses()
        {
            var c = Vci();
            await c.SetMakeAsync("Toyota");
            int updates = 0; c.OnDtcUpdateReceived += _ => updates++;
            var (status, systems) = await Within(c.ReadTroubleCodeInformationAsync(new ScanningOptions { isVehicleWideScan = true, scanHistoryDtcs = true }));
            Assert.Equal(0, status.Code);
            Assert.Equal(7, systems.Count);
            Assert.Equal(7, updates);
            Assert.Equal("C0750", systems.Single(s => s.systemName == "Tire Pressure Monitor").troubleCodes.Single().troubleCode.code);
        }

        [Fact]
        public async Task VinIsReadAgainOnTheOtherCanInterfaceWhenNotReported()
        {
            var c = Vci();
            Assert.Equal(0, (await c.SetInterfaceTypeAsync("KWP2000")).Code);
            Assert.Equal("Not Reported", (await c.GetVinAsync()).Item2);
            Assert.Equal(0, (await c.SetInterfaceTypeAsync("CAN (29-Bit)")).Code);
            Assert.Equal(VciServer.DefaultVin, (await Within(c.GetVinAsync())).Item2);
        }

        [Fact]
        public async Task RunsActuationsUntilTheModuleEndsThem()
        {
            var c = await Connected(Vci(), "Toyota", "Engine Control Module");
            var disabled = Tcs<string>();
            c.OnDisableActuationReceived += i => disabled.TrySetResult(i);
            Assert.Equal(0, (await c.ActivateActuationAsync(0, "High")).Code);
            Assert.Equal(0, (await c.UpdateActuationAsync(0, "Low")).Code);
            Assert.NotEqual(0, (await c.UpdateActuationAsync(0, "Turbo")).Code);
            Assert.Equal(0, (await c.ActivateActuationAsync(1, "On")).Code);
            Assert.Equal(0, (await c.DeactivateActuationAsync(1)).Code);
            Assert.Equal("0", await disabled.Task.WaitAsync(Wait));
            Assert.NotEqual(0, (await c.DeactivateActuationAsync(0)).Code);
            Assert.Equal(0, (await c.StopAllActuationsAsync()).Code);
        }

        [Fact]
        public async Task AewsCredentialsAndVinDecodeAnswers()
        {
            var c = Vci();
            Assert.Equal("tech@jalvorix.test", (await c.RetrieveAewsLoginCredentials()).Item2.username);
            Assert.Equal("vci-secret", (await c.RequestAewsLoginCredentials()).Item2.password);
            var asked = new List<string>();
            c.OnAewsCallbackReceived += async (cmd, json) =>
            {
                asked.Add(cmd);
                // As the app does: asks the VCI for the AEWS credentials while its set_vin waits.
                if (cmd == "aews_are_we_logged_in") c.TransmitAewsLoggedInResponse((await c.RetrieveAewsLoginCredentials()).Item2.password == "vci-secret");
                else c.TransmitAewsVinDecodeResponse(true, new AewsVinDecodePayloadResponse { make = "Hyundai", model = "Elantra", year = "2019" });
            };
            // The VCI cannot decode this maker code itself and asks through AEWS.
            var (status, settings) = await Within(c.SetVinAsync("knafk4a60k5000001"));
            Assert.Equal(0, status.Code);
            Assert.Equal(("Hyundai", "Elantra", "2019", "KNAFK4A60K5000001"), (settings.make, settings.model, settings.year, settings.vin));
            Assert.Equal(new[] { "aews_are_we_logged_in", "aews_request_vindecode" }, asked);
        }

        [Fact]
        public async Task InterruptStopsAVehicleWideScan()
        {
            var c = Vci();
            await c.SetMakeAsync("Toyota");
            var interrupted = Tcs<string>();
            c.OnInterruptCurrentProcessResponse += (_, r) => interrupted.TrySetResult(r);
            c.OnDtcUpdateReceived += _ => c.InterruptCurrentProcess();
            var (status, _) = await Within(c.ReadTroubleCodeInformationAsync(new ScanningOptions { isVehicleWideScan = true }));
            Assert.NotEqual(0, status.Code);
            Assert.Equal("true", await interrupted.Task.WaitAsync(Wait));
        }

        [Fact]
        public async Task LosingTheVciEndsTheSession()
        {
            var c = Vci();
            var lost = Tcs<string>();
            c.OnConnectionLost += e => lost.TrySetResult(e);
            Assert.Equal(0, await c.DeviceCommCheckAsync());
            _servers[0].DropClient();
            Assert.False(string.IsNullOrEmpty(await lost.Task.WaitAsync(Wait)));
            Assert.Equal(0, (await c.EndSessionAsync()).Code);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using VehicleDiagnostics;
using VehicleDiagnostics.BelroVio;
using VehicleDiagnostics.Defines;
using VehicleDiagnostics.DemoDevice;
using VehicleDiagnostics.Services.AE_Services;
using VehicleDiagnostics.Services.DiagServices.Obd;
using Xunit;

namespace Program.Tests
{
    public class VehicleLibraryTests
    {
        private static IVehicleConnection DemoVehicle() =>
            VehicleInterfaceFactory.GetInterface(new ObdDevice(ObdType.UNKNOWN) { IsDemoDevice = true }, null);

        [Fact]
        public async Task DemoConnectGivesTheSystemsSensorsAndActuations()
        {
            var demo = DemoVehicle();
            var (status, info) = await demo.ConnectToVehicleAsync("ABS CAN");

            Assert.IsType<DemoVehicleConnection>(demo);
            Assert.Equal(0, status.Code);
            Assert.Equal("ABS CAN", demo.ConnectedSystem);
            Assert.Equal("Left Front Wheel Speed", info.sensors[0].name);
            Assert.Equal(22, info.actuations.Count);
        }

        [Fact]
        public async Task DemoReadsTheConnectedSystemsCodes()
        {
            var demo = DemoVehicle();
            await demo.ConnectToVehicleAsync("Parking Assist Camera CAN");
            var (status, systems) = await demo.ReadTroubleCodeInformationAsync(new ScanningOptions());

            Assert.Equal(0, status.Code);
            Assert.Equal("Parking Assist Camera CAN", systems[0].systemName);
            Assert.Equal(new[] { "C1AF0", "C1AF3" }, systems[0].troubleCodes.ConvertAll(c => c.troubleCode.code));
        }

        [Fact]
        public void MonitorStatusDecodesMilCodeCountAndReadiness()
        {
            var service = new ReadEmissionMonitorStatusService(0x01, 0x01, null);

            Assert.Equal(0, service.ProcessResponse(new[] { "SEARCHING...", "41 01 83 07 65 04" }));
            var status = service.ConvertedResponse;
            Assert.True(status.Malfunction);
            Assert.Equal(3, status.DtcCount);
            Assert.Equal(EngineType.Spark, status.EngineType);
            Assert.Equal("Complete", status.ContinuousMonitors.Find(m => m.Name == "Misfire Monitoring").Status);
            Assert.Equal("Not Completed", status.NonContinuousMonitors.Find(m => m.Name == "Evaporative System Monitoring").Status);
            Assert.Equal("Not Supported", status.NonContinuousMonitors.Find(m => m.Name == "EGR System Monitoring").Status);
        }

        [Theory]
        [InlineData(0x03, true, "43 02 01 33 C1 A5", "P0133,U01A5")]
        [InlineData(0x07, false, "47 01 33 42 00 00 00", "P0133,C0200")]
        [InlineData(0x03, true, "43 00", "")]
        public void StoredAndPendingCodesAreDecoded(byte mode, bool isCan, string reply, string expected)
        {
            var service = new ReadEmissionRelatedDiagnosticDtcsService(mode, isCan, null);
            service.ProcessResponse(new[] { reply });

            Assert.Equal(expected, string.Join(",", service.ConvertedResponse));
        }

        [Fact]
        public void Mode6ResultsAreDecoded()
        {
            var service = new ReadOnboardTestInformationService(0x01);

            Assert.Equal(0, service.ProcessResponse(new[] { "46 01 01 0A 01 2C 00 64 03 E8" }));
            var result = Assert.Single(service.ConvertedResponse);
            Assert.Equal("($01)  Oxygen Sensor Monitor Bank 1 Sensor 1", result.TestId);
            Assert.Equal("($01)  Rich to lean sensor threshold voltage", result.ComponentId);
            Assert.Equal(("$0A", "300", "100", "1000"), (result.Units, result.Value, result.Min, result.Max));
        }

        [Theory]
        [InlineData("{\"command\":\"stop_all_sensors\",\"result\":\"true\"}", ServiceErrorCodes.SUCCESS)]
        [InlineData("{\"command\":\"retrieve_vin\",\"result\":\"true\"}", ServiceErrorCodes.ERR_RX_TIMEOUT)] // left to the request that waits on it
        [InlineData("{\"command\":\"unknown_command\",\"result\":\"false\",\"message\":\"?\"}", ServiceErrorCodes.ERR_AE_UNKNOWN_COMMAND)]
        [InlineData("{\"command\":\"stop_all_sensors\",\"result\":\"false\"}", ServiceErrorCodes.ERR_AE_UNSPECIFIED)]
        [InlineData(null, ServiceErrorCodes.ERR_RX_TIMEOUT)]
        public async Task ServiceResultFollowsTheReply(string reply, int expected)
        {
            var client = new AE_Client(new ScriptedVci(command => reply));
            client.StartReading();
            var service = new AE_Service(new AE_Command("stop_all_sensors", 2000), client, null);

            Assert.Equal(expected, await service.ExecuteServiceAsync());
            client.StopReading();
        }

        [Fact]
        public async Task NotifyUpdatesRaiseTheirOwnSystemsEvent()
        {
            var raised = new List<string>();
            var client = new AE_Client(new ScriptedVci(command => command)); // each notice comes back as the command's name
            client.OnObdIINotifyUpdate += (s, n) => raised.Add("obdii_notify_update");
            client.OnEnhancedSystemNotifyUpdate += (s, n) => raised.Add("enhanced_system_notify_update");
            client.StartReading();
            foreach (var notice in new[] { "obdii_notify_update", "enhanced_system_notify_update" })
                await new AE_Service(new AE_Command(notice, 200), client, null).ExecuteServiceAsync();
            client.StopReading();

            Assert.Equal(new[] { "obdii_notify_update", "enhanced_system_notify_update" }, raised);
        }

        /// <summary>
        /// In-memory VCI link: each command line sent is answered with the line the test computes
        /// from it (null = no answer).
        /// </summary>
        private sealed class ScriptedVci : IDeviceCommunications
        {
            private readonly Func<string, string> _answer;
            private readonly Channel<byte[]> _received = Channel.CreateUnbounded<byte[]>();

            public ScriptedVci(Func<string, string> answer) => _answer = answer;

            public event EventHandler<string> TransmitErrorEvent;
            public bool IsConnected => true;
            public Task<bool> InitDeviceCommunications() => Task.FromResult(true);
            public Task<bool> ConnectAsync() => Task.FromResult(true);
            public void Disconnect() { }

            public int TransmitData(string txMsg)
            {
                var reply = _answer(txMsg.TrimEnd());
                if (reply != null)
                    _received.Writer.TryWrite(Encoding.UTF8.GetBytes(reply + "\r\n"));
                return 0;
            }

            public async Task<int> ReadDataAsync(byte[] buffer, int count, CancellationToken cancelationToken)
            {
                var data = await _received.Reader.ReadAsync(cancelationToken);
                data.CopyTo(buffer, 0);
                return data.Length;
            }
        }
    }
}

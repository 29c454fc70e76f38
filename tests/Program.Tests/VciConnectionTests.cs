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
    /// <summary>AE_VehicleConnection over a DeviceStream on a real TCP socket to the VCI stand-in.</summary>
    public class VciConnectionTests : IDisposable
    {
        readonly List<VciServer> _servers = new();
        readonly List<TcpClient> _sockets = new();
        static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

        public void Dispose() { _sockets.ForEach(s => s.Dispose()); _servers.ForEach(s => s.Stop()); }

        DeviceStream Link(string vin = null)
        {
            var vci = VciServer.Start(0, vin); _servers.Add(vci);
            var tcp = new TcpClient(); tcp.Connect(IPAddress.Loopback, vci.Port); _sockets.Add(tcp);
            return new DeviceStream(tcp.GetStream(), tcp.GetStream());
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
        public async Task InitialisesTheDevice()
        {
            var (status, info) = await Within(Vci().InitDiagnosticInterfaceAsync());
            Assert.Equal(0, status.Code);
            Assert.True(info.IsAssigned);
            Assert.StartsWith("AE", info.SerialNumber);
            Assert.Equal(5, info.NumOfflineUsesRemaining);
            Assert.False(info.IsDeveloperBuild);
        }

        [Fact]
        public async Task ReadsTheVin()
        {
            var (status, vin) = await Within(Vci().GetVinAsync());
            Assert.Equal(0, status.Code);
            Assert.Equal(VciServer.DefaultVin, vin);
        }

        [Fact]
        public async Task ReadsTheTroubleCodesOfTheConnectedSystem()
        {
            var c = await Connected(Vci(), "Generic OBD-II", "Generic Powertrain");
            var progress = new ConcurrentBag<JsonDtcProgressUpdate>();
            c.OnDtcUpdateReceived += progress.Add;
            var (status, systems) = await Within(c.ReadTroubleCodeInformationAsync(new ScanningOptions()));
            Assert.Equal(0, status.Code);
            var gp = Assert.Single(systems);
            Assert.True(gp.result);
            Assert.Equal(new[] { "P0301 Stored", "P0420 Pending", "P0455 Permanent" }, gp.troubleCodes.Select(t => t.troubleCode.code + " " + t.troubleCode.status));
            Assert.Equal("Cylinder 1 Misfire Detected", gp.troubleCodes[0].troubleCode.description);
            Assert.Contains(gp.troubleCodes[0].freezeFrames[0].parameterList, p => p.name == "Engine RPM" && p.value == "812 RPM");
            Assert.Equal("Generic Powertrain", Assert.Single(progress).system);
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
        public async Task AuthorisesDeauthorisesAndReadsDeviceSettings()
        {
            var c = Vci();
            Assert.Equal(0, (await c.DeauthorizeDeviceAsync("account-1")).Code);
            Assert.False((await c.InitDiagnosticInterfaceAsync()).Item2.IsAssigned);
            Assert.NotEqual(0, (await c.AuthorizeDeviceAsync("")).Code);
            Assert.Equal(0, (await c.AuthorizeDeviceAsync("account-1")).Code);
            Assert.True((await c.InitDiagnosticInterfaceAsync()).Item2.IsAssigned);

            var (status, settings) = await Within(c.GetDeviceSettingsAsync());
            Assert.Equal(0, status.Code);
            Assert.Contains("Toyota", settings.MakeList);
            Assert.Equal(DateTime.UtcNow.Year + 1, int.Parse(settings.YearList[0]));
            Assert.Equal("Auto Detect", settings.InterfaceType);
            Assert.Equal(0, (await c.GetDefaultSettingsAsync()).Item1.Code);
            Assert.Equal(0, await c.DeviceCommCheckAsync());
            Assert.Equal(0, c.DeviceKeepAlivePing());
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
        public async Task ReadsVehicleInfoAndSelectsTheVehicle()
        {
            var c = Vci();
            var (status, info) = await Within(c.ReadVehicleInfoAsync());
            Assert.Equal(0, status.Code);
            Assert.Equal(("Toyota", "2018", VciServer.DefaultVin), (info.make, info.year, info.vin));
            Assert.Contains("Camry", info.model_list);
            Assert.Equal(0, (await c.SetModelAsync("Camry")).Item1.Code);
            Assert.NotEqual(0, (await c.SetModelAsync("F-150")).Item1.Code);
            Assert.Equal(0, (await c.SetModelYearAsync("2018")).Item1.Code);
            Assert.Equal(0, (await c.SetEngineAsync("2.5L L4")).Item1.Code);
            Assert.Equal(0, (await c.SetTransmissionAsync("Automatic")).Item1.Code);
            Assert.Equal(0, (await c.SetProductLineAsync("Car")).Item1.Code);
            var last = await c.SetTransferCaseAsync("2WD");
            Assert.Equal(("Camry", "2.5L L4", "2WD"), (last.Item2.model, last.Item2.engine, last.Item2.transfer_case));
            Assert.Equal(0, (await c.SetParameterUnitsAsync("English")).Code);
            Assert.NotEqual(0, (await c.SetParameterUnitsAsync("Imperial")).Code);
        }

        [Fact]
        public async Task ConnectsAndDisconnectsSystems()
        {
            var c = Vci();
            var waits = new List<bool>(); var progress = new List<string>(); var boxes = new List<MessageResponse>();
            c.OnDisplayPleaseWait += w => waits.Add(w.display);
            c.OnSystemConnectUpdate += progress.Add;
            c.OnDisplayMessageBox += boxes.Add;
            // The enhanced system does not answer while the make selected is not the vehicle's.
            var (failed, _) = await Within(c.ConnectToVehicleAsync("Engine Control Module"));
            Assert.NotEqual(0, failed.Code);
            Assert.Contains("could not be established with the system", failed.Message);

            await c.SetMakeAsync("Toyota");
            var (status, info) = await Within(c.ConnectToVehicleAsync("Engine Control Module"));
            Assert.Equal(0, status.Code);
            Assert.Equal("Engine Control Module", c.ConnectedSystem);
            Assert.Equal(9, info.sensors.Count);
            Assert.Equal("Cooling Fan", info.actuations[0].name);
            Assert.True(info.system_tests[1].supports_graphing);
            Assert.Equal(new[] { true, false, true, false }, waits);
            Assert.Equal("6 of 6", progress.Last());
            Assert.Equal("Throttle Relearn", Assert.Single((await c.RetrieveGlobalSystemTestsAsync()).Item2).name);
            Assert.Equal(0, (await Within(c.DisconnectFromVehicleAsync())).Code);
            Assert.Equal(string.Empty, c.ConnectedSystem);
        }

        [Fact]
        public async Task ClearsTroubleCodesAfterTheQuestionIsAnswered()
        {
            var c = await Connected(Vci(), "Generic OBD-II", "Generic Powertrain");
            var boxes = new List<string>();
            c.OnDisplayMessageBox += m => { boxes.Add(m.message_type); if (m.message_type == "yes_no_question_box") c.SendQuestionResponse("0"); };
            Assert.Equal("ON", (await c.RetrieveMilInformationAsync()).Item2.milStatus);

            Assert.Equal(0, (await Within(c.ClearTroubleCodesAsync("current"))).Code);
            Assert.Equal(new[] { "yes_no_question_box" }, boxes); // the key-cycle notice is acknowledged without showing it
            var codes = (await c.ReadTroubleCodeInformationAsync(new ScanningOptions())).Item2[0].troubleCodes;
            Assert.Equal("P0455", Assert.Single(codes).troubleCode.code);
            var (milStatus, mil) = await c.RetrieveMilInformationAsync();
            Assert.Equal(0, milStatus.Code);
            Assert.Equal("OFF", mil.milStatus);
            Assert.Equal("0", mil.milInformation.Single(m => m.name == "Warm-ups Since Codes Cleared").value);
        }

        [Fact]
        public async Task ReadsEmissionsInformation()
        {
            var c = await Connected(Vci(), "Generic OBD-II", "Generic Powertrain");
            var (status, monitors) = await Within(c.RetrieveOnboardTestInformationAsync());
            Assert.Equal(0, status.Code);
            Assert.Equal(3, monitors.Continuous.Count);
            Assert.Equal(5, monitors.NonContinuous.Count);
            Assert.Equal("0.820", monitors.OnboardTestResults.Single(r => r.ComponentId == "$21").Value);
            Assert.Equal(1794, (await c.RetrieveEmissionMonitorInformationAsync()).Item1.Code);
            Assert.Equal("1023", (await c.RetrieveInPerformanceTrackingAsync()).Item2.Single(n => n.name == "Ignition Counter").value);
            Assert.Single((await c.RetrieveFuelSystemStatusAsync()).Item2);
            Assert.Equal(new[] { "Bank 1 Sensor 1", "Bank 1 Sensor 2" }, (await c.RetrieveO2TestResultsAsync()).Item2.Select(o => o.name));
            var (moduleStatus, module) = await c.RetrieveModuleInformationAsync();
            Assert.Equal(0, moduleStatus.Code);
            Assert.Equal(VciServer.DefaultVin, module.VIN);
            Assert.Equal(new[] { "OBD-II Modules", "ECM #7E8: Engine" }, module.ModuleInfoList.Select(m => m.name));
        }

        [Fact]
        public async Task OnboardTestsAreOnlyReadFromGenericPowertrain()
        {
            var c = await Connected(Vci(), "Toyota", "Anti-Lock Brakes");
            var (status, monitors) = await c.RetrieveOnboardTestInformationAsync();
            Assert.Equal((int)DeviceResultCode.RESULT_FAIL, status.Code);
            Assert.Null(monitors);
        }

        [Fact]
        public async Task StreamsLiveDataWhileSensorsAreActive()
        {
            var c = await Connected(Vci(), "Generic OBD-II", "Generic Powertrain");
            var updates = new BlockingCollection<JsonSensorUpdate>();
            c.OnJsonSensorUpdate += (_, list) => list.ForEach(updates.Add);
            var infos = Tcs<List<JsonSensorDefinition>>();
            c.OnJsonSensorInfoUpdate += (_, l) => infos.TrySetResult(l);
            JsonSensorUpdate Next(ushort id) { while (updates.TryTake(out var u, Wait)) if (u.paramId == id) return u; throw new TimeoutException(); }

            Assert.Equal(0, (await c.ActivateSensorsAsync(new List<ushort> { 0, 1 })).Code);
            Assert.InRange(Next(0).number, 700, 820);
            Assert.InRange(Next(1).number, 20, 95); // coolant in °C
            Assert.Equal(0, (await c.PauseSensorsAsync()).Code);
            Assert.Equal(0, (await c.ResumeSensorsAsync()).Code);
            Assert.Equal(0, (await c.ChangeActiveSensorsUnitsAsync(1, "English")).Code);
            Assert.Equal("°F", Assert.Single(await infos.Task.WaitAsync(Wait)).unit_english);
            while (updates.TryTake(out _)) { }
            Assert.InRange(Next(1).number, 68, 203); // the VCI paused to change units; the library resumed it
            Assert.Equal(0, (await c.DeactivateSensorsAsync(new List<ushort> { 0 })).Code);
            Assert.Equal(0, (await c.StopAllSensorsAsync()).Code);
            Assert.NotEqual(0, (await c.ActivateSensorsAsync(new List<ushort> { 0, 1, 2, 3, 4, 5, 6, 7, 99 })).Code);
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
        public async Task RunsSystemTestsWithDisplayUpdatesAndUserInput()
        {
            var c = await Connected(Vci(), "Toyota", "Engine Control Module");
            var lines = new BlockingCollection<(string cmd, string msg, string result)>(); var shown = new ConcurrentQueue<string>();
            c.OnUpdateSystemTest += (cmd, msg, r) => { lines.Add((cmd, msg, r)); shown.Enqueue(msg); };
            (string cmd, string msg, string result) Final() { while (lines.TryTake(out var l, Wait)) if (l.cmd == "activate_system_test") return l; throw new TimeoutException(); }
            var boxes = new List<string>(); c.OnDisplayMessageBox += m => boxes.Add(m.message);

            Assert.Equal(0, (await c.ActivateSystemTestAsync("0")).Code);
            var done = Final();
            Assert.Equal(("true", "Idle relearn completed successfully"), (done.result, done.msg));
            Assert.Contains("Idle relearn complete. Turn the ignition off for 10 seconds.", boxes);
            Assert.Contains("Start the engine and let it idle.<br>Learning idle air trim... 100%", shown);

            var combo = Tcs<SystemTestComboBox>();
            c.OnUpdateSystemTestComboBox += b => combo.TrySetResult(b);
            await c.ActivateSystemTestAsync("2");
            Assert.Equal(4, (await combo.Task.WaitAsync(Wait)).systemTestOptions.Count);
            await c.SystemTestComboBoxSelectionUpdateAsync("1");
            Assert.Equal("Cylinder 2 cut-out complete", Final().msg);

            await c.ActivateSystemTestAsync("3");
            await c.SystemTestUserInputUpdateAsync(new SystemTestUserInputCommand("2050", "next"));
            done = Final();
            Assert.Equal(("true", "Tire size programmed"), (done.result, done.msg));

            var graph = Tcs<string>();
            c.OnSystemTestGraphingSetup += g => graph.TrySetResult(g);
            await c.ActivateSystemTestAsync("1");
            Assert.Contains("Cylinder 4", await graph.Task.WaitAsync(Wait));
            var stop = await c.DeactivateSystemTestAsync();
            Assert.Equal((0, "System test successfully deactivated"), (stop.Code, stop.Message));
            Assert.Equal("false", Final().result);
        }

        [Fact]
        public async Task ReadsBatteryVoltageOnceAndMonitored()
        {
            var c = Vci();
            var (status, volts) = await c.GetBatteryVoltageAsync();
            Assert.Equal(0, status.Code);
            Assert.InRange(double.Parse(volts, System.Globalization.CultureInfo.InvariantCulture), 14.3, 14.6);
            var update = Tcs<string>();
            c.OnBatteryVoltageUpdate += v => update.TrySetResult(v);
            c.StartBatteryVoltageMonitoring();
            Assert.StartsWith("14.", await update.Task.WaitAsync(Wait));
            c.StopBatteryVoltageMonitoring();
        }

        [Fact]
        public async Task ChangesWiFiAndBluetoothSettingsAndHandlesLogFiles()
        {
            var c = Vci();
            Assert.Equal(0, (await c.ChangeWiFiSettingsAsync(new WiFiSettings { wifi_type = "Client", ssid = "Garage", security_type = "WPA2", pwd = "secret123" })).Code);
            Assert.Equal("Garage", _servers[0].Vehicle.Ssid);
            Assert.Equal(0, (await c.ChangeBluetoothSettingsAsync(new BluetoothSettings { bluetoothName = "Bay 3", bluetoothPincode = "0000" })).Code);
            Assert.Equal("Bay 3", _servers[0].Vehicle.BtName);

            var (code, log) = await c.RetrieveVciLogFilesAsync();
            Assert.Equal(0, code);
            Assert.EndsWith(".log", log.filename);
            Assert.Contains("change_bluetooth_settings", Encoding.UTF8.GetString(log.filedata.ToArray()));
            Assert.Equal(0, (await c.ClearVciLogFilesAsync()).Code);
            Assert.DoesNotContain("change_bluetooth_settings", Encoding.UTF8.GetString((await c.RetrieveVciLogFilesAsync()).Item2.filedata.ToArray()));
        }

        [Fact]
        public async Task AewsCredentialsAndVinDecodeAnswers()
        {
            var c = Vci();
            Assert.Equal("tech@jalvorix.test", (await c.RetrieveAewsLoginCredentials()).Item2.username);
            Assert.Equal("vci-secret", (await c.RequestAewsLoginCredentials()).Item2.password);
            var asked = new List<string>();
            c.OnAewsCallbackReceived += (cmd, json) =>
            {
                asked.Add(cmd);
                if (cmd == "aews_are_we_logged_in") c.TransmitAewsLoggedInResponse(true);
                else c.TransmitAewsVinDecodeResponse(true, new AewsVinDecodePayloadResponse { make = "Hyundai", model = "Elantra", year = "2019" });
            };
            // The VCI cannot decode this maker code itself and asks through AEWS.
            var (status, settings) = await Within(c.SetVinAsync("knafk4a60k5000001"));
            Assert.Equal(0, status.Code);
            Assert.Equal(("Hyundai", "Elantra", "2019", "KNAFK4A60K5000001"), (settings.make, settings.model, settings.year, settings.vin));
            Assert.Equal(new[] { "aews_are_we_logged_in", "aews_request_vindecode" }, asked);
        }

        [Fact]
        public async Task AewsUnlockKeyAnswersTheSecurityAccess()
        {
            var c = Vci("1FTEW1EP5JFA00001");
            c.OnAewsCallbackReceived += (cmd, json) => c.TransmitAewsFordUnlockKeyResponse(true,
                new AewsFordEcuUnlockRespPayload { keyValue = Enumerable.Range(0, 16).Select(i => i.ToString("X2")).ToList() });
            await Connected(c, "Ford", "Body Control Module");
        }

        [Fact]
        public async Task SecureGatewayAnswersUnlockTheClear()
        {
            var c = await Connected(Vci("1C4RJFAG5JC000001"), "Jeep", "Generic Powertrain");
            var asked = new List<string>();
            c.OnIssCallbackReceived += (cmd, data) =>
            {
                asked.Add(cmd);
                if (cmd.StartsWith("iss_authenticate")) c.IssAuthenticationResponse(cmd, true, "signed:" + data);
                else c.IssResponse(cmd, cmd != "iss_are_we_logged_in");
            };
            c.OnDisplayMessageBox += m => c.SendQuestionResponse("0");
            Assert.Equal(0, (await Within(c.ClearTroubleCodesAsync("current"))).Code);
            Assert.Equal(new[] { "iss_user_info_present", "iss_are_we_logged_in", "iss_login", "iss_authenticate_init", "iss_authenticate_request" }, asked);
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

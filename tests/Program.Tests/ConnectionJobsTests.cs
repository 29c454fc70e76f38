using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Bluetooth;
using Android.Content;
using Newtonsoft.Json.Linq;
using Xunit;
using static Program.Tests.AppFixture;

namespace Program.Tests;

/// <summary>Finding and connecting the VCI (Bluetooth, Wi-Fi, demo), its settings, battery and log files.</summary>
[Collection("App")]
public class ConnectionJobsTests(AppFixture app)
{
    static readonly object Bt = new { address = "00:1A:7D:DA:71:01", name = "CYMERIO-OBDII_000001", obdType = 3, connectMethod = 0 };
    static object Wifi(int port) => new { address = $"127.0.0.1:{port}", name = "CYMERIO-OBD_000001", obdType = 3, connectMethod = 1 };
    static object Demo(string address) => new { address, name = address, obdType = address == "demo" ? 1 : 0, connectMethod = 2 };

    Task<string> Conn(string name, object data = null) => app.Ask("device_and_connection", name, data);

    /// <summary>The page's connect sequence: connect the device, then initialise it.</summary>
    async Task Connect(object device)
    {
        Assert.True(Ok(await Conn("conn_connect_device", device)));
        Assert.True(Ok(await Conn("conn_device_init")));
    }

    [Fact]
    public async Task FindsRenamesAndConnectsTheVciOverBluetoothAndWifi()
    {
        var devices = J(await Conn("conn_get_devices"))["data"].ToArray();
        Assert.Equal(new[] { "00:1A:7D:DA:71:01", "demo", "enhanced_demo" }, devices.Select(d => (string)d["address"]));
        await Conn("conn_rename_device", new { address = "00:1A:7D:DA:71:01", nickname = "Bay 3" });
        Assert.Equal("Bay 3", (string)J(await Conn("conn_get_devices"))["data"][0]["nickname"]);
        await Conn("conn_rename_device", new { address = "00:1A:7D:DA:71:01", nickname = "CYMERIO-OBDII_000001" });

        Assert.False(Ok(await Conn("conn_is_connected")));
        string units = app.Vci.Vehicle.Units; // conn_get_settings sends the app's units to the VCI
        Assert.False(Ok(await Conn("conn_connect_device", Wifi(1)))); // nothing listens there
        foreach (var device in new[] { Bt, Wifi(app.Vci.Port) })
        {
            Assert.True(Ok(await Conn("conn_connect_device", device)));
            Assert.True(Ok(await Conn("conn_is_connected")));
            Assert.Equal(app.Vci.Vehicle.Serial, (string)J(await Conn("conn_device_init"))["data"]["serialNumber"]);
            Assert.Contains("Toyota", J(await Conn("conn_get_settings"))["data"]["makeList"].Values<string>());
            await Conn("conn_disconnect_device");
            Assert.False(Ok(await Conn("conn_is_connected")));
        }
        app.Vci.Vehicle.Units = units;
    }

    [Fact]
    public async Task UnitsAndQuestionAnswersReachTheVciAndItsBoxesReachThePage()
    {
        Assert.False(Ok(await Conn("conn_set_parameter_units", "Metric")));
        Assert.False(Ok(await Conn("conn_send_question_response", "0")));
        await Connect(Bt);
        string units = app.Vci.Vehicle.Units;
        Assert.True(Ok(await Conn("conn_set_parameter_units", "Metric")));
        Assert.Equal("Metric", app.Vci.Vehicle.Units);
        Assert.True(Ok(await Conn("conn_update_active_parameter_units", new { sensorList = new[] { 0 }, unitsSystem = "English" })));
        await Conn("conn_set_parameter_units", units);

        int mark = app.Mark();
        await app.Ask("vcomm", "vcomm_connect_vehicle", "Generic Powertrain");
        Assert.Contains("Connecting to Generic Powertrain", await app.WaitFor("vcomm_please_wait_event", mark));
        mark = app.Mark();
        app.Send("vcomm", "vcomm_clear_dtc_information", "current");
        Assert.Contains("yes_no_question_box", await app.WaitFor("vcomm_message_box_event", mark));
        Assert.True(Ok(await Conn("conn_send_question_response", "1"))); // "No": nothing is cleared
        Assert.False(Ok(await app.WaitFor("vcomm_clear_dtc_information", mark)));
        Assert.Contains(app.Vci.Vehicle.Systems[0].Dtcs, d => d.Code == "P0301");
        await Conn("conn_disconnect_device");
    }

    [Fact]
    public async Task LosingTheVciIsPushedAndBluetoothStateChangesAreToo()
    {
        await Connect(Bt);
        int mark = app.Mark();
        app.Vci.DropClient();
        Assert.Contains("communications lost", await app.WaitFor("conn_lost_event", mark));
        await Conn("conn_disconnect_device");

        mark = app.Mark();
        Android.App.Application.Context.SendBroadcast(new Intent(BluetoothAdapter.ActionStateChanged));
        Assert.Contains("true", await app.WaitFor("conn_bluetooth_status_changed_event", mark));
    }

    [Fact]
    public async Task AuthorisesAndDeauthorisesTheVci()
    {
        Assert.False(Ok(await Conn("conn_authorize_device", "token-1")));
        await Connect(Bt);
        Assert.True(Ok(await Conn("conn_deauthorize_device", "")));
        Assert.False(app.Vci.Vehicle.Assigned);
        Assert.True(Ok(await Conn("conn_authorize_device", "token-1")));
        Assert.True(app.Vci.Vehicle.Assigned);
        Assert.Equal("token-1", app.Vci.Vehicle.AuthData);
        await Conn("conn_disconnect_device");
    }

    [Fact]
    public async Task ChangesTheVciRadioSettingsOnlyOnTheVci()
    {
        await Connect(Demo("enhanced_demo"));
        Assert.False(Ok(await Conn("conn_change_wifi_settings", new { wifi_type = "Client", ssid = "Shop", security_type = "None", pwd = "" })));
        await Conn("conn_disconnect_device");
        await Connect(Bt);
        var v = app.Vci.Vehicle;
        var (ssid, btName) = (v.Ssid, v.BtName);
        foreach (var (s, b) in new[] { ("Shop-WiFi", "Bay 3 VCI"), (ssid, btName) })
        {
            Assert.True(Ok(await Conn("conn_change_wifi_settings", new { wifi_type = "AP", ssid = s, security_type = "WPA2", pwd = "vci12345" })));
            Assert.True(Ok(await Conn("conn_change_bluetooth_settings", new { bluetoothName = b, bluetoothPincode = "4321" })));
            Assert.Equal((s, b), (v.Ssid, v.BtName));
        }
        await Conn("conn_disconnect_device");
    }

    [Fact]
    public async Task ReadsAndMonitorsTheBatteryVoltage()
    {
        Assert.False(Ok(await Conn("conn_get_battery_voltage")));
        await Connect(Bt);
        Assert.InRange((double)J(await Conn("conn_get_battery_voltage"))["data"], 14.3, 14.6); // the VCI's 14.1 V +- 0.05, plus the 0.35 V the app adds
        int mark = app.Mark();
        await Conn("conn_start_battery_voltage_monitoring");
        Assert.InRange((double)J(await app.WaitFor("conn_battery_voltage_event", mark, 10))["data"], 14.3, 14.6);
        await Conn("conn_stop_battery_voltage_monitoring");
        await Conn("conn_disconnect_device");
    }

    [Fact]
    public async Task RetrievesSavesAndClearsTheVciLogFiles()
    {
        Assert.False(Ok(await Conn("conn_retrieve_vci_log_files")));
        await Connect(Bt);
        string name = (string)J(await Conn("conn_retrieve_vci_log_files"))["data"]["filename"];
        Assert.Contains(app.Vci.Vehicle.Serial, name);
        Assert.True(Ok(await Conn("conn_save_vci_log_files")));
        Assert.Contains("RX {\"command\":\"init\"}", File.ReadAllText(Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "Download", name)));
        Assert.True(Ok(await Conn("conn_clear_vci_log_files")));
        lock (app.Vci.Vehicle) Assert.DoesNotContain(app.Vci.Vehicle.Log, l => l.Contains("\"init\""));
        await Conn("conn_disconnect_device");
    }

    [Fact]
    public async Task TheDemoVehicleReadsVinCodesAndLiveData()
    {
        await Connect(Demo("demo"));
        Assert.Equal(17, ((string)J(await app.Ask("vehicle_identification", "vcomm_get_vin"))["data"]).Length);
        Assert.True(Ok(await app.Ask("vcomm", "vcomm_connect_vehicle", "Generic Powertrain")));
        Assert.Contains("P2226", await app.Ask("vcomm", "vcomm_read_dtc_information", new { isVehicleWideScan = true }));
        int mark = app.Mark();
        Assert.True(Ok(await app.Ask("vcomm", "vcomm_activate_sensors", new[] { 0 })));
        Assert.Contains("\"paramId\":0", await app.WaitFor("vcomm_sensor_update_event", mark, 5));
        await app.Ask("vcomm", "vcomm_stop_all_sensors");
        await Conn("conn_disconnect_device");
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AndroidHost;
using JalvoRix.Model;
using JalvoRix.Util;
using Newtonsoft.Json.Linq;
using Servers.Vci;
using Xunit;
using static Program.Tests.AppFixture;

namespace Program.Tests;

/// <summary>The secure gateway, AEWS, the VCI log upload, the cloud event log and network status, and the
/// VCI software update, against the web stand-ins on 127.0.0.1.</summary>
[Collection("App")]
public class WebServiceJobsTests(AppFixture app)
{
    /// <summary>Connects the app to a VCI of its own (a vehicle with this VIN) over Wi-Fi, as the page does.</summary>
    async Task<VciServer> Connect(string vin)
    {
        var vci = VciServer.Start(0, vin);
        var device = new { address = $"127.0.0.1:{vci.Port}", name = "CYMERIO-OBD_000001", obdType = 3, connectMethod = 1 };
        Assert.True(Ok(await app.Ask("device_and_connection", "conn_connect_device", device)));
        return vci;
    }

    async Task Disconnect(VciServer vci)
    {
        await app.Ask("device_and_connection", "conn_disconnect_device");
        vci.Stop();
    }

    [Fact]
    public async Task SecureGatewayChecksTheAccountAndUnlocksTheVehicleForTheVci()
    {
        Assert.True(Ok(await app.Ask("secure_gateway", "secure_gateway_verify_account_info",
            new { auto_auth_username = "iss_user", auto_auth_password = "iss_pass" })));
        Assert.Equal("User authentication failed!", (string)J(await app.Ask("secure_gateway", "secure_gateway_verify_account_info",
            new { auto_auth_username = "iss_user", auto_auth_password = "wrong" }))["errorMessage"]); // and logged out

        var commands = new List<string>();
        void Seen(object _, JsonAutoAuthResp r) { lock (commands) commands.Add($"{r.command} {r.jsonAutoAuthErrorResp.errorCode}"); }
        CloudEventLogInfo.javaSciptHandle.AutoAuthResponseEvent += Seen;
        string settings = (string)J(await app.Ask("settings", "mod_get_diagnostics_settings"))["data"].ToString();
        var vci = await Connect("1C4RJFAG5JC123456"); // a 2018 Jeep: clearing codes goes through its secure gateway
        foreach (var password in new[] { "wrong", "iss_pass" })
        {
            var diag = J(settings); diag["issUsername"] = "iss_user"; diag["issPassword"] = password;
            await app.Ask("settings", "mod_set_diagnostics_settings", diag.ToString());
            int mark = app.Mark();
            app.Send("vcomm", "vcomm_clear_dtc_information", "all");
            await app.WaitFor("secure_gateway_module_is_present", mark);
            if (password == "wrong") Assert.Contains("User authentication failed!", await app.WaitFor("vcomm_message_box_event", mark, holding: "Secure Gateway Server Error"));
            else
            {
                await app.WaitFor("vcomm_message_box_event", mark, holding: "yes_no_question_box"); // unlocked: the VCI asks to clear
                await app.Ask("device_and_connection", "conn_send_question_response", "1");
            }
            await app.WaitFor("vcomm_clear_dtc_information", mark);
        }
        await app.Ask("vehicle_identification", "vcomm_select_make", "Jeep"); // another vehicle: the VCI ends the gateway session
        await Until(() => { lock (commands) return commands.Contains("iss_logout 200"); }, "iss_logout");
        CloudEventLogInfo.javaSciptHandle.AutoAuthResponseEvent -= Seen;
        await app.Ask("settings", "mod_set_diagnostics_settings", settings);
        await Disconnect(vci);
        Assert.Equal(new[] { "iss_user_info_present 200", "iss_are_we_logged_in 200", "iss_login 2", "iss_user_info_present 200", "iss_are_we_logged_in 200",
            "iss_login 200", "iss_authenticate_init 200", "iss_authenticate_request 200", "iss_logout 200" }, commands);
    }

    [Fact]
    public async Task AewsDecodesVinsAndGivesFordUnlockKeysForTheVci()
    {
        var vci = await Connect("1FTFW1E50JF123456"); // a 2018 Ford
        Essentials.Network.Online = false; // no network: the app tells the VCI it is not logged in, and the VIN stays undecoded
        try { Assert.False(Ok(await app.Ask("vehicle_identification", "vcomm_set_vin", "1FMCU0GD2JU123456"))); }
        finally { Essentials.Network.Online = true; }
        Assert.True(Ok(await app.Ask("device_and_connection", "conn_get_settings"))); // logs in to AEWS with the VCI's credentials
        var vehicle = J(await app.Ask("vehicle_identification", "vcomm_set_vin", "1FMCU0GD2JU123456"))["data"];
        Assert.Equal(("Ford", "2018"), ((string)vehicle["make"], (string)vehicle["year"]));
        Assert.True(Ok(await app.Ask("vcomm", "vcomm_connect_vehicle", "Body Control Module"))); // needs the AEWS 16-byte key
        await Disconnect(vci);
    }

    [Fact]
    public async Task VciLogsAreUploadedOrQueuedWhileOfflineThenCleared()
    {
        var account = J(await app.Ask("settings", "mod_get_account_info"))["data"];
        await app.Ask("settings", "mod_set_account_info", new { userId = 42, username = "tech@shop.test", password = "pw" });
        string stored = Path.Combine(app.HostDir, "servers", "storage"), queued = Path.Combine(app.HostDir, "cache", "GCOfflineStorage");
        int Count(string dir) => Directory.Exists(dir) ? Directory.GetFiles(dir, "42-*").Length : 0;
        int before = Count(stored);
        var vci = await Connect(VciServer.DefaultVin);

        Essentials.Network.Online = false;
        try
        {
            Assert.True(Ok(await app.Ask("device_and_connection", "conn_upload_vci_log_files")));
            await Until(() => Count(queued) == 1, "queued");
            Assert.Equal(before, Count(stored));
            lock (vci.Vehicle) Assert.DoesNotContain(vci.Vehicle.Log, l => l.Contains("RX") && l.Contains("retrieve_logfile")); // cleared after reading
        }
        finally { Essentials.Network.Online = true; } // the queued record is sent
        await Until(() => Count(queued) == 0 && Count(stored) == before + 1, "queued record sent");
        Assert.True(Ok(await app.Ask("device_and_connection", "conn_upload_vci_log_files")));
        await Until(() => Count(stored) == before + 2, "uploaded");
        Assert.Contains("VCI_" + vci.Vehicle.Serial, File.ReadAllText(Directory.GetFiles(stored, "42-*").Last()));

        await Disconnect(vci);
        if (account.Type == JTokenType.Null) await app.Ask("settings", "mod_clear_account_info");
        else await app.Ask("settings", "mod_set_account_info", account.ToString(Newtonsoft.Json.Formatting.None));
    }

    [Fact]
    public async Task CloudEventsArePushedOnlineAndQueuedOffline()
    {
        Assert.Equal("phone", (string)J(await app.Ask("settings", "mod_get_gcp_event_log_header"))["data"]["clientType"]);
        Essentials.Network.Online = false;
        int mark;
        try
        {
            Assert.False((bool)J(await app.Ask("network_connectivity", "mod_on_network_connectivity_changed_event"))["data"]["connected"]);
            mark = app.Mark();
            await app.Ask("device_and_connection", "conn_device_init"); // no VCI: logs a failed init_vci event, queued
            Assert.Contains("init_vci", File.ReadAllText(Path.Combine(app.HostDir, "cache", CloudEventLogInfo.GCP_EVENT_LOG_RECORDS_FILE)));
        }
        finally { Essentials.Network.Online = true; }
        Assert.Equal("Internet", (string)J(await app.Ask("network_connectivity", "mod_on_network_connectivity_changed_event"))["data"]["networkAccess"]);
        await app.Ask("device_and_connection", "conn_device_init");
        var events = J(await app.WaitFor("mod_post_gcp_log_event", mark))["data"]; // the queued event first, then this one
        Assert.Equal(new[] { "init_vci", "init_vci" }, events.Select(e => (string)e["eventName"]).TakeLast(2));
    }

    [Fact]
    public async Task VciSoftwareIsDownloadedAndUploadedToTheVciOverItsWifi()
    {
        Task<string> Vci(string name, object data = null) => app.Ask("vci_management", name, data);
        var versions = J(await Vci("vci_management_get_available_versions"))["data"].Values<string>().ToArray();
        Assert.Equal(versions.Last(), (string)J(await Vci("vci_management_get_current_version"))["data"]);
        Assert.Equal("Failure", (string)J(await Vci("vci_management_retrieve_version", "9.9.9"))["errorMessage"]);
        Assert.Equal("Success", (string)J(await Vci("vci_management_retrieve_version", versions[0]))["errorMessage"]);
        Assert.Contains(versions[0], J(await Vci("vci_management_get_saved_packages_info"))["data"].Values<string>());
        Assert.Equal("Success", (string)J(await Vci("vci_management_remove_version", versions[0]))["errorMessage"]);
        Assert.Empty(J(await Vci("vci_management_get_saved_packages_info"))["data"]);

        Dialogs.Tap("CYMERIO-OBD_000001"); // the user picks the VCI's network in the list shown
        Assert.Equal("CYMERIO-OBD_000001", (string)J(await Vci("vci_management_select_vci_ssid"))["data"]);
        int mark = app.Mark();
        await Vci("vci_management_start_update", new { serialNumber = "000001", softwarePackageVersion = "9.9.9" });
        Assert.Contains("Downloading VCI software package failed", await app.WaitFor("vci_management_error_event", mark));
        await Vci("vci_management_stop_update_monitoring");

        mark = app.Mark();
        await Vci("vci_management_start_update", new { serialNumber = "000001", softwarePackageVersion = versions[0] });
        await app.WaitFor("vci_management_progress_update", mark, 30, "VCI software package uploaded successfully");
        await app.WaitFor("vci_management_progress_update", mark, 30, "Reboot to finalize update");
        Assert.True(Ok(await Vci("vci_management_stop_update_monitoring")));
    }
}

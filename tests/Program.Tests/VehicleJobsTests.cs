using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using JalvoRix.Model;
using Newtonsoft.Json.Linq;
using Servers.Vci;
using Xunit;
using static Program.Tests.AppFixture;

namespace Program.Tests;

/// <summary>VIN and vehicle, systems, trouble codes and their records, emissions, actuations, system
/// tests, live data and its recordings, each from the page through the app to the VCI stand-in (over Wi-Fi).</summary>
[Collection("App")]
public class VehicleJobsTests(AppFixture app)
{
    Task<string> Id(string name, object data = null) => app.Ask("vehicle_identification", name, data);
    Task<string> V(string name, object data = null) => app.Ask("vcomm", name, data);
    Task<string> Live(string name, object data = null, string answer = null) => app.Ask("live_data", name, data, answer);
    Task<string> Set(string name, object data = null, string answer = null) => app.Ask("settings", name, data, answer);

    /// <summary>Connects the VCI over Wi-Fi; with a make and system, selects the make and connects to the system.</summary>
    async Task Connect(string make = null, string system = null)
    {
        Assert.True(Ok(await app.Ask("device_and_connection", "conn_connect_device", new { address = $"127.0.0.1:{app.Vci.Port}", name = "AE VCI", obdType = 2, connectMethod = 1 })));
        if (make != null) Assert.True(Ok(await Id("vcomm_select_make", make)));
        if (system != null) Assert.True(Ok(await V("vcomm_connect_vehicle", system)));
    }

    /// <summary>Leaves the VCI as found: generic make (no system), device disconnected. (vcomm_disconnect_vehicle waits 2.5 s.)</summary>
    async Task Disconnect()
    {
        await Id("vcomm_select_make", VciVehicle.Generic);
        await app.Ask("device_and_connection", "conn_disconnect_device");
    }

    [Fact]
    public async Task ReadsTheVinAndSelectsTheVehicle()
    {
        Assert.Equal("No communications with vehicle interface", (string)J(await Id("vcomm_get_vin"))["errorMessage"]);
        await Connect();
        try
        {
            Assert.Equal(VciServer.DefaultVin, (string)Data(await Id("vcomm_get_vin")));
            var info = Data(await Id("vcomm_get_vehicle_info"));
            Assert.Equal(("Toyota", "2018"), ((string)info["make"], (string)info["year"]));
            Assert.False(Ok(await Id("vcomm_set_vin", "")));
            Assert.Equal("Ford", (string)Data(await Id("vcomm_set_vin", "1FTFW1E50JFA12345"))["make"]);
            foreach (var (name, value) in new[] { ("make", "Honda"), ("model", "Civic"), ("year", "2019"), ("engine", "3.5L V6"), ("transmission", "Manual"), ("transfer_case", "4WD"), ("product_line", "Truck") })
                Assert.True(Ok(await Id("vcomm_select_" + name, value)), name);
            Assert.False(Ok(await Id("vcomm_select_year", "1980")));
            Assert.Equal(("Honda", "Civic", "2019", "3.5L V6", "Truck"), (app.Vci.Vehicle.Make, app.Vci.Vehicle.Model, app.Vci.Vehicle.Year, app.Vci.Vehicle.Engine, app.Vci.Vehicle.ProductLine));
        }
        finally { await Disconnect(); }
    }

    [Fact]
    public async Task ConnectsToSystemsWithProgressAndCancelsAWaitingClear()
    {
        await Connect("Toyota");
        try
        {
            int mark = app.Mark();
            var system = Data(await V("vcomm_connect_vehicle", "Engine Control Module"));
            Assert.Equal("1 of 6%", (string)Data(await app.WaitFor("vcomm_connect_to_system_progress_event", mark)));
            Assert.Equal(4, system["system_tests"].Count());
            Assert.Equal("Throttle Relearn", (string)Data(await V("vcomm_retrieve_global_system_tests"))["global_system_tests"][0]["test_name"]);

            mark = app.Mark();
            app.Send("vcomm", "vcomm_clear_dtc_information", "current"); // the VCI waits for the user's answer
            await app.WaitFor("vcomm_message_box_event", mark);
            app.Send("vcomm", "vcomm_cancel_current_process");
            Assert.False(Ok(await app.WaitFor("vcomm_clear_dtc_information", mark)));

            Assert.True(Ok(await V("vcomm_disconnect_vehicle")));
            Assert.True(Ok(await Id("vcomm_select_make", "Honda"))); // the vehicle is a Toyota: its modules do not answer as a Honda
            Assert.False(Ok(await V("vcomm_connect_vehicle", "Engine Control Module")));
        }
        finally { await Disconnect(); }
    }

    [Fact]
    public async Task ScanRecordIsCompletedByTheMilReadAndStoredUntilRemoved()
    {
        await Connect("Toyota", "Engine Control Module");
        try
        {
            await Id("vcomm_get_vin"); // the records carry the VIN read
            int stored = (int)Data(await Set("mod_get_num_stored_dtc_records"));
            int mark = app.Mark();
            var systems = Data(await V("vcomm_read_dtc_information", new { readEnhancedFreezeFrame = true }));
            Assert.Equal("Engine Control Module", (string)Data(await app.WaitFor("vcomm_dtc_progress_event", mark))["system"]);
            Assert.Equal("Enhanced Freeze Frame: P0301", (string)systems[0]["troubleCodes"][0]["freezeFrames"][0]["title"]);
            Assert.Equal("ON", (string)Data(await V("vcomm_read_mil_information"))["milStatus"]);
            var record = Data(await app.WaitFor("vcomm_post_dtc_scan_record_event", mark));
            Assert.Equal(("read codes", "Engine Control Module", "ON"), ((string)record["eventName"], (string)record["scanType"], (string)record["milValues"]["milStatus"]));
            await V("vcomm_read_mil_information"); // no scan pending any more: nothing more is stored
            app.Send("settings", "mod_remove_stored_dtc_record", "2"); // no record has this id, though each one's JSON holds a 2
            Assert.Equal(stored + 1, (int)Data(await Set("mod_get_num_stored_dtc_records")));

            Assert.Equal((uint)record["scanId"], (uint)Data(await Set("mod_post_stored_dtc_records", answer: "vcomm_post_saved_dtc_scan_record_event"))["scanId"]);
            app.Send("settings", "mod_remove_stored_dtc_record", "0"); // no record: ignored
            app.Send("settings", "mod_remove_stored_dtc_record", (string)record["scanId"]); // removed before Send returns (handled on the caller's thread)
            Assert.InRange((int)Data(await Set("mod_get_num_stored_dtc_records")), 0, stored); // the next one is posted, or dropped when it has no VIN
        }
        finally { await Disconnect(); }
    }

    [Fact]
    public async Task ClearingCodesAsksFirstAndRecordsTheClear()
    {
        var ecm = app.Vci.Vehicle.Find("Engine Control Module");
        var (codes, history) = (ecm.Dtcs.ToList(), ecm.History.ToList());
        await Connect("Toyota", "Engine Control Module");
        try
        {
            await Id("vcomm_get_vin");
            foreach (var answer in new[] { "1", "0" }) // No, then Yes
            {
                int mark = app.Mark();
                app.Send("vcomm", "vcomm_clear_dtc_information", "current");
                Assert.Equal("yes_no_question_box", (string)Data(await app.WaitFor("vcomm_message_box_event", mark))["command"]);
                await app.Ask("device_and_connection", "conn_send_question_response", answer);
                Assert.Equal(answer == "0", Ok(await app.WaitFor("vcomm_clear_dtc_information", mark)));
            }
            Assert.Empty(ecm.Dtcs);
            var record = Data(await Set("mod_post_stored_dtc_records", answer: "vcomm_post_saved_dtc_scan_record_event"));
            Assert.Equal(("clear codes", "Engine Control Module"), ((string)record["eventName"], (string)record["scanType"]));
            app.Send("settings", "mod_remove_stored_dtc_record", (string)record["scanId"]);
        }
        finally
        {
            await Disconnect();
            lock (app.Vci.Vehicle) { ecm.Dtcs.Clear(); ecm.Dtcs.AddRange(codes); ecm.History.Clear(); ecm.History.AddRange(history); }
        }
    }

    [Fact]
    public async Task ReadsEmissionsDataFromGenericPowertrain()
    {
        await Connect(VciVehicle.Generic);
        try
        {
            Assert.False(Ok(await V("vcomm_retrieve_onboard_test_information"))); // not connected to Generic Powertrain
            Assert.True(Ok(await V("vcomm_connect_vehicle", VciVehicle.GenericPowertrain)));
            Assert.Equal("$21", (string)Data(await V("vcomm_retrieve_onboard_test_information"))["onboardTestResults"][2]["componentId"]);
            var o2 = Data(await V("vcomm_retrieve_o2_test_results"));
            Assert.Equal(new[] { "Bank 1 Sensor 1", "Bank 1 Sensor 2" }, o2.Select(s => (string)s["name"]));
            Assert.Equal("0.600 V", (string)o2[1]["values"][0]["value"]);
            Assert.Equal("1023", (string)Data(await V("vcomm_retrieve_performance_tracking_results")).Single(n => (string)n["name"] == "Ignition Counter")["value"]);
            Assert.Equal("Fuel System Bank 1", (string)Data(await V("vcomm_retrieve_fuel_system_status"))[0]["name"]);
            Assert.Equal(VciServer.DefaultVin, (string)Data(await V("vcomm_retrieve_module_information"))["vin"]);
            Assert.Equal("Service not supported", (string)J(await V("vcomm_retrieve_emission_monitors"))["errorMessage"]); // the VCI has no monitor read
            Assert.False(Ok(await V("vcomm_retrieve_emission_monitors_cycle")));
            Assert.False(Ok(await V("vcomm_emission_monitors_cycle_support")));
        }
        finally { await Disconnect(); }
    }

    [Fact]
    public async Task RunsAndStopsActuations()
    {
        await Connect("Toyota", "Engine Control Module");
        try
        {
            Assert.True(Ok(await V("vcomm_actuation_start", new { index = 1, value = "On" })));
            Assert.False(Ok(await V("vcomm_actuation_update", new { index = 1, value = "Sideways" })));
            Assert.True(Ok(await V("vcomm_actuation_update", new { index = 1, value = "Off" })));
            Assert.True(Ok(await V("vcomm_actuation_stop", new { index = 1 })));
            Assert.False(Ok(await V("vcomm_actuation_stop", new { index = 1 }))); // already stopped
            Assert.True(Ok(await V("vcomm_actuation_start", new { index = 0, value = "High" })));
            Assert.True(Ok(await V("vcomm_actuation_stop_all")));
            Assert.True(Ok(await V("vcomm_activate_sensors", new[] { 0, 1 })));
            Assert.True(Ok(await V("vcomm_stop_all_actuations_and_sensors")));
            Assert.True(Ok(await V("vcomm_activate_sensors", new[] { 0, 1 }))); // the stopped sensors can be started again
            await V("vcomm_stop_all_sensors");
        }
        finally { await Disconnect(); }
    }

    [Fact]
    public async Task RunsSystemTestsWithTheirDisplaysAndInput()
    {
        int tire = app.Vci.Vehicle.TireMm;
        await Connect("Toyota", "Engine Control Module");
        try
        {
            int mark = app.Mark();
            Assert.True(Ok(await V("vcomm_system_test_activate", "2")));
            Assert.Equal(4, Data(await app.WaitFor("vcomm_system_test_combobox_setup", mark))["systemTestOptions"].Count());
            Assert.True(Ok(await V("vcomm_system_test_combobox_selection", "0")));
            await app.WaitFor("vcomm_system_test_update_display", mark, 10, "Cylinder 1 cut-out complete");

            mark = app.Mark();
            Assert.True(Ok(await V("vcomm_system_test_activate", "3")));
            Assert.True(Ok(await V("vcomm_system_test_user_input", new { text = "1900", button = "" })));
            await app.WaitFor("vcomm_system_test_update_display", mark, 10, "Tire size programmed");
            Assert.Equal(1900, app.Vci.Vehicle.TireMm);

            mark = app.Mark();
            Assert.True(Ok(await V("vcomm_system_test_activate", "1")));
            Assert.Equal("RPM drop", (string)Data(await app.WaitFor("vcomm_system_test_system_graphing_setup", mark))["yaxis_label"]);
            await V("vcomm_system_test_activate", "0");
            await app.WaitFor("vcomm_system_test_update_display", mark, 10, "A system test is already running");
            Assert.True(Ok(await V("vcomm_system_test_deactivate")));
            Assert.False(Ok(await V("vcomm_system_test_deactivate"))); // none running
        }
        finally { await Disconnect(); app.Vci.Vehicle.TireMm = tire; }
    }

    [Fact]
    public async Task StreamsLiveDataAndChangesItsUnitsAndRanges()
    {
        await Connect("Toyota", "Engine Control Module");
        try
        {
            Assert.False(Ok(await V("vcomm_activate_sensors", new[] { 40 }))); // no such sensor
            int mark = app.Mark();
            Assert.True(Ok(await V("vcomm_activate_sensors", new[] { 0, 1 })));
            Assert.Contains((int)Data(await app.WaitFor("vcomm_sensor_update_event", mark))[0]["paramId"], new[] { 0, 1 });
            Assert.True(Ok(await V("vcomm_activate_single_sensor", "2")));
            Assert.True(Ok(await V("vcomm_pause_sensors")));
            Assert.True(Ok(await V("vcomm_unpause_sensors")));
            mark = app.Mark();
            await app.Ask("device_and_connection", "conn_update_active_parameter_units", new { sensorList = new[] { 1 }, unitsSystem = "English" });
            Assert.Equal(419.0, (double)Data(await app.WaitFor("vcomm_update_sensor_infomation", mark))[0]["max"]);
            Assert.True(Ok(await Live("mod_set_user_defined_parameter_values", new { paramId = 0, user_defined_min = 500, user_defined_max = 1500 })));
            Assert.Equal(1500.0, VehicleInfo.SystemInformation.sensors.Single(s => s.paramId == 0).user_defined_max);
            Assert.True(Ok(await V("vcomm_deactivate_single_sensor", new[] { 0 })));
            Assert.True(Ok(await V("vcomm_deactivate_sensors", new[] { 1 })));
            Assert.True(Ok(await V("vcomm_stop_all_sensors")));
        }
        finally { await Disconnect(); }
    }

    [Fact]
    public async Task RecordsLiveDataAndPlaysItBack()
    {
        await Connect("Toyota", "Engine Control Module");
        try
        {
            Assert.False(Ok(await Live("mod_trigger_live_data_recording", "2018 Toyota Camry"))); // no sensors active
            await V("vcomm_activate_single_sensor", "2");
            Assert.True(Ok(await Live("mod_trigger_live_data_recording", "2018 Toyota Camry"))); // a sensor added on its own
            await Live("mod_stop_live_data_recording");
            await V("vcomm_stop_all_sensors");
            await V("vcomm_activate_sensors", new[] { 0, 1 });
            Assert.True(Ok(await Live("mod_trigger_live_data_recording", "2018 Toyota Camry")));
            int mark = app.Mark();
            await app.WaitFor("vcomm_sensor_update_event", mark); // each update posted is recorded as a frame first
            await Task.Delay(800); // a frame is saved every 200 ms: the mark comes after the first frames
            Assert.True(Ok(await Live("mod_add_live_data_recording_mark")));
            mark = app.Mark();
            await app.WaitFor("vcomm_sensor_update_event", mark);
            await Task.Delay(1000);
            await Live("mod_stop_live_data_recording");
            Assert.True(Ok(await Live("mod_save_live_data_recording")));
            await V("vcomm_stop_all_sensors");
            var header = Data(await Live("mod_retrieve_live_data_recording_info")).Last;
            string id = (string)header["liveDataId"];
            Assert.Equal("2018 Toyota Camry", (string)header["vehicleDescription"]);
            Assert.True(File.Exists(Path.Combine(app.HostDir, "cache", "LiveDataRecordings", "live_data_frames_" + id + ".json")));
            Assert.Single(Data(await Live("mod_retrieve_live_data_recording_marks_by_uuid", id)));
            Assert.NotEmpty(Data(await Live("mod_retrieve_live_data_recording_samples_by_uuid", new { liveDataId = id }))["liveDataRecordingSamples"]["0"]);
            Assert.True(Ok(await Live("mod_mark_live_data_recording_viewed_status", new { liveDataId = id, hasBeenViewed = true })));
            Assert.True((bool)Data(await Live("mod_retrieve_live_data_recording_info")).Last["hasBeenViewed"]);

            mark = app.Mark();
            Assert.True(Ok(await Live("mod_start_live_data_recording_playback_by_uuid", id)));
            Assert.Equal(2, Data(await app.WaitFor("mod_post_live_data_playback_frame_event", mark))["parameters"].Count());
            await Live("mod_pause_live_data_recording_playback");
            await Task.Delay(300);
            mark = app.Mark();
            await Assert.ThrowsAsync<TimeoutException>(() => app.WaitFor("mod_post_live_data_playback_frame_event", mark, 1)); // paused: no frames
            // While paused, each step posts one frame (the page is updated at most every 100 ms).
            async Task<JToken> Frame(string name, string data = "", string answer = null)
            {
                await Task.Delay(150);
                int from = app.Mark();
                await Live(name, data, answer);
                return Data(await app.WaitFor("mod_post_live_data_playback_frame_event", from, 5));
            }
            double Stamp(JToken frame) => (double)frame["timestamp"];
            double stepped = Stamp(await Frame("mod_post_next_live_data_recording_frame"));
            await Live("mod_set_live_data_recording_playback_direction", "reverse");
            double back = Stamp(await Frame("mod_post_next_live_data_recording_frame")); // the frame after the one stepped to
            Assert.True(back > stepped);
            Assert.Equal(stepped, Stamp(await Frame("mod_post_next_live_data_recording_frame"))); // reverse: timestamps fall
            await Live("mod_set_live_data_recording_playback_direction", "forward");
            Assert.True((bool)(await Frame("mod_skip_to_next_live_data_recording_mark"))["isBookmarkFrame"]);
            mark = app.Mark();
            await Live("mod_resume_live_data_recording_playback");
            await app.WaitFor("mod_post_live_data_playback_frame_event", mark);
            await app.WaitFor("mod_live_data_playback_finished_event", mark, 5);
            mark = app.Mark();
            Assert.True(Ok(await Live("mod_start_live_data_recording_playback_by_uuid", id))); // played to its end, it plays again
            await app.WaitFor("mod_post_live_data_playback_frame_event", mark);
            Assert.True(Ok(await Live("mod_stop_live_data_recording_playback")));

            Assert.False(Ok(await Live("mod_delete_live_data_recording_by_uuid", "no-such-recording")));
            Assert.True(Ok(await Live("mod_delete_live_data_recording_by_uuid", id)));
            Assert.False(File.Exists(Path.Combine(app.HostDir, "cache", "LiveDataRecordings", "live_data_frames_" + id + ".json")));
        }
        finally { await Disconnect(); }
    }
}

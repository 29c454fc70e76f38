// Stands in for the AE VCI's command handling: each reply is computed from the command and the kept vehicle state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servers.Vci
{
    public partial class VciSession
    {
        static readonly string[] Empty = Array.Empty<string>();
        readonly Dictionary<int, bool> _sensorEnglish = new();

        static string S(double x, string f = "0.###") => x.ToString(f, CultureInfo.InvariantCulture);
        static JObject J(string cmd) => new JObject { ["command"] = cmd };
        static bool True(JObject a) => (string)a?["result"] == "true";

        void Handle(string cmd, JObject c)
        {
            switch (cmd)
            {
                case "heart_beat": Reply(cmd, "true"); break;
                case "ping": break; // keep-alive only: it keeps sensor streaming going (see StreamSensors)
                case "init": Reply(cmd, B(v.Assigned), new JObject { ["key"] = v.Key, ["serial_number"] = v.Serial, ["protocol_version"] = "2.1" }); break;
                case "auth":
                case "deauth":
                    {
                        var data = (string)c["data"];
                        bool ok = !string.IsNullOrEmpty(data) && (cmd == "auth" || v.Assigned);
                        if (ok) { v.Assigned = cmd == "auth"; v.AuthData = cmd == "auth" ? data : ""; }
                        Reply(cmd, B(ok)); break;
                    }
                case "retrieve_offline_count": Reply(cmd, "true", new JObject { ["count"] = v.OfflineUses.ToString() }); break;
                case "retrieve_serial_number": Reply(cmd, "true", new JObject { ["serial_number"] = v.Serial }); break;
                case "default_settings": Reply(cmd, "true", DeviceInfo(Settings())); break;
                case "set_system_settings":
                    foreach (var st in c["settings"] as JArray ?? new JArray()) SetConfig((string)st["field"], (string)st["value"]);
                    Reply(cmd, "true", new JObject { ["settings"] = new JArray(new[] { ("units", v.Units), ("interface_type", v.InterfaceType), ("initialization_type", v.InitType) }
                        .Select(p => new JObject { ["field"] = p.Item1, ["value"] = p.Item2, ["status"] = "ok" })) });
                    break;
                case "set_interface_type": Reply("command_result", B(SetConfig("interface_type", (string)c["interface_type"]))); break;
                case "set_initialization_type": Reply("command_result", B(SetConfig("initialization_type", (string)c["initialization_type"]))); break;
                case "set_units": Reply("command_result", B(SetConfig("units", (string)c["units"]))); break;
                case "set_vehicle_make": case "set_vehicle_model": case "set_vehicle_year": case "set_engine_type":
                case "set_transmission": case "set_transfer_case": case "set_product_line":
                    Reply(cmd, B(SetVehicle(cmd, c)), Settings()); break;
                case "retrieve_vin": Reply(cmd, "true", DeviceInfo(VinInfo())); break;
                case "set_vin": Job(ct => SetVin((string)c["vin"], ct)); break;
                case "set_sensor_units": SetSensorUnits(c); break;
                case "connect_to_vehicle": Job(ct => Connect((string)c["system"], ct)); break;
                case "disconnect_from_vehicle": StopActivity(); _connected = null; Reply(cmd, "true"); break;
                case "retrieve_global_system_tests":
                    Reply(cmd, B(_connected != null), new JObject { ["global_system_tests"] = new JArray((_connected?.GlobalTests ?? new List<string>()).Select(t =>
                        new JObject { ["test_name"] = t, ["description"] = $"{t} for the {_connected.Name}", ["system"] = _connected.Name, ["global_test_name"] = t })) });
                    break;
                case "retrieve_dtcs": Job(ct => ReadDtcs(c, ct)); break;
                case "clear_dtcs": Job(ct => ClearDtcs((string)c["systems"], ct)); break;
                case "retrieve_mil_info": Send(new JObject { ["command"] = cmd, ["result"] = v.BusOk ? MilInfo() : "false" }); break;
                case "retrieve_onboardtest_information": OnboardTests(cmd); break;
                case "retrieve_in_performance_tracking": Send(new JObject { ["command"] = cmd, ["result"] = v.BusOk ? Tracking() : "false" }); break;
                case "retrieve_fuel_system_status":
                    Send(new JObject { ["command"] = cmd, ["result"] = !v.BusOk ? "false" : new JArray(new JObject { ["name"] = "Fuel System Bank 1",
                        ["value"] = v.Systems[0].Sensors[1].Value(v, v.Seconds) < 60 ? "Open loop due to insufficient engine temperature" : "Closed loop, using oxygen sensor feedback" }) });
                    break;
                case "retrieve_o2_test_results": O2Results(cmd); break;
                case "retrieve_module_information": Send(new JObject { ["command"] = cmd, ["result"] = v.BusOk ? ModuleInfo() : "false" }); break;
                case "activate_sensor": case "deactivate_sensor": case "stop_all_sensors": Reply(cmd, B(Sensors(cmd, c))); break;
                case "pause_sensors": _paused = true; Reply(cmd, "true"); break;
                case "unpause_sensors": _paused = false; break;
                case "activate_actuation": case "update_actuation": case "deactivate_actuation": case "stop_all_actuations":
                    if (v.Sgw && !_issUnlocked && cmd == "activate_actuation") Job(ct => Reply(cmd, B(Unlock(ct) && Actuate(cmd, c))));
                    else Reply(cmd, B(Actuate(cmd, c)));
                    break;
                case "activate_system_test": StartTest((string)c["system_test_index"]); break;
                case "deactivate_system_test": { var t = _test; t?.Cancel(); Reply(cmd, B(t != null)); break; }
                case "retrieve_vehicle_battery_voltage": Reply(cmd, B(v.BusOk), new JObject { ["value"] = S(v.Battery(v.Seconds), "0.00") }); break;
                case "embedded_system_command": Embedded((string)c["system_command"], c); break;
                case "retrieve_logfile": Embedded(cmd, c); break;
                case "aews_request_login_credentials":
                    Reply(cmd, B(v.AewsUser != ""), new JObject { ["username"] = v.AewsUser, ["password"] = v.AewsPwd }); break;
                case "interrupt_current_process": { var j = _job; j?.Cancel(); Reply(cmd, B(j != null)); break; }
                case "message_box_response": case "system_test_user_input": case "system_test_combobox_selection":
                case "aews_are_we_logged_in": case "aews_request_vindecode": case "aews_request_ford_16byte_unlock":
                case "iss_login": case "iss_logout": case "iss_user_info_present": case "iss_are_we_logged_in":
                case "iss_authenticate_init": case "iss_authenticate_request":
                    if (cmd == "iss_logout") _issUnlocked = false;
                    Answer(c); break;
                default: Send(new JObject { ["command"] = "unknown_command", ["result"] = "false", ["message"] = "Unknown command: " + cmd }); break;
            }
        }

        bool SetConfig(string field, string value)
        {
            switch (field)
            {
                case "units" when value is "English" or "Metric": v.Units = value; return true;
                case "interface_type" when VciVehicle.InterfaceTypes.Contains(value): v.InterfaceType = value; return true;
                case "initialization_type" when VciVehicle.InitTypes.Contains(value): v.InitType = value; return true;
                default: return false;
            }
        }

        // ---- vehicle selection ----
        JObject Settings()
        {
            bool enh = v.Make != VciVehicle.Generic;
            var groups = new JObject();
            foreach (var g in new[] { "engine", "transmission", "brakes", "safety", "tpms", "other" })
                groups[g + "_group"] = new JArray(v.Available.Where(s => s.Group == g).Select(s => s.Name));
            return new JObject
            {
                ["year"] = v.Year, ["make"] = v.Make, ["model"] = v.Model, ["engine"] = v.Engine, ["product_line"] = v.ProductLine, ["transmission"] = v.Transmission,
                ["transfer_case"] = v.TransferCase, ["system"] = _connected?.Name ?? "", ["vin"] = v.SelectedVin,
                ["engine_type_used"] = B(enh), ["transmission_used"] = B(enh), ["product_line_used"] = B(v.Make is "Ford" or "Chevrolet"), ["transfer_case_used"] = B(v.Make is "Jeep" or "Ford"),
                ["engine_type_title"] = "Engine", ["transmission_title"] = "Transmission", ["product_line_title"] = "Product Line", ["transfer_case_title"] = "Transfer Case",
                ["engine_type_list"] = new JArray(enh ? VciVehicle.Engines : Empty), ["transmission_list"] = new JArray(enh ? VciVehicle.Transmissions : Empty),
                ["product_line_list"] = new JArray(VciVehicle.ProductLines), ["transfer_case_list"] = new JArray(VciVehicle.TransferCases),
                ["model_list"] = new JArray(VciVehicle.Models.TryGetValue(v.Make, out var m) ? m : Empty), ["system_list"] = groups,
            };
        }

        JObject DeviceInfo(JObject o)
        {
            o.Merge(new JObject
            {
                ["protocol_version"] = "2.1", ["diagnostic_interface_version"] = "4.7.2", ["serial_number"] = v.Serial, ["scantool_version"] = Web.VciWeb.ScanToolVersion,
                ["units"] = v.Units, ["interface_type"] = v.InterfaceType, ["initialization_type"] = v.InitType,
                ["units_list"] = new JArray("English", "Metric"), ["interface_type_list"] = new JArray(VciVehicle.InterfaceTypes), ["initialization_type_list"] = new JArray(VciVehicle.InitTypes),
                ["year_list"] = new JArray(Enumerable.Range(1996, DateTime.UtcNow.Year - 1994).Select(y => y.ToString())),
                ["make_list"] = new JArray(new[] { VciVehicle.Generic }.Concat(VciVehicle.Models.Keys.OrderBy(k => k))),
            });
            return o;
        }

        bool SetVehicle(string cmd, JObject c)
        {
            string Val(string k) => (string)c[k] ?? "";
            bool enh = v.Make != VciVehicle.Generic;
            switch (cmd)
            {
                case "set_vehicle_make":
                    if (Val("make") != VciVehicle.Generic && !VciVehicle.Models.ContainsKey(Val("make"))) return false;
                    v.Make = Val("make"); v.Model = v.Year = VciVehicle.NotSelected; v.Engine = v.Transmission = v.ProductLine = v.TransferCase = v.SelectedVin = "";
                    StopActivity(); _connected = null;
                    if (_issUnlocked) Send(J("iss_logout")); // the gateway session of the vehicle before ends
                    _issUnlocked = false; return true;
                case "set_vehicle_model":
                    if (!VciVehicle.Models.TryGetValue(v.Make, out var models) || !models.Contains(Val("model"))) return false;
                    v.Model = Val("model"); return true;
                case "set_vehicle_year":
                    if (!int.TryParse(Val("year"), out var y) || y < 1996 || y > DateTime.UtcNow.Year + 1) return false;
                    v.Year = Val("year"); return true;
                case "set_engine_type": return enh && VciVehicle.Engines.Contains(Val("engine")) && (v.Engine = Val("engine")) != null;
                case "set_transmission": return enh && VciVehicle.Transmissions.Contains(Val("transmission")) && (v.Transmission = Val("transmission")) != null;
                case "set_product_line": return VciVehicle.ProductLines.Contains(Val("product_line")) && (v.ProductLine = Val("product_line")) != null;
                default: return VciVehicle.TransferCases.Contains(Val("transfer_case")) && (v.TransferCase = Val("transfer_case")) != null;
            }
        }

        /// <summary>The VIN the vehicle reports on its bus, decoded by the VCI; nothing comes back on the wrong interface type.</summary>
        JObject VinInfo()
        {
            var o = Settings();
            o["vin"] = v.BusOk ? v.Vin : "Not Reported";
            if (v.BusOk) { o["make"] = v.CarMake; o["year"] = v.CarYear.ToString(); }
            return o;
        }

        void SetVin(string vin, CancellationToken ct)
        {
            vin = vin?.ToUpperInvariant();
            JObject decoded = null;
            if (VciVehicle.ValidVin(vin))
            {
                if (VciVehicle.Wmi.TryGetValue(vin[..3], out var make)) decoded = new JObject { ["make"] = make, ["year"] = VciVehicle.DecodeYear(vin).ToString() };
                else if (True(Ask(J("aews_are_we_logged_in"), "aews_are_we_logged_in", 10000, ct)))
                {
                    // The VCI cannot decode this maker code itself, so it asks the app to decode the VIN through AEWS.
                    var req = new JObject { ["command"] = "aews_request_vindecode", ["payload"] = JsonConvert.SerializeObject(new { VIN = vin, Region = "North America", Make = "" }) };
                    var a = Ask(req, "aews_request_vindecode", 30000, ct);
                    if (True(a)) decoded = JObject.Parse((string)a["payload"] ?? "{}");
                }
            }
            string dm = (string)decoded?["make"];
            bool ok = dm != null && VciVehicle.Models.ContainsKey(dm);
            if (ok)
            {
                SetVehicle("set_vehicle_make", new JObject { ["make"] = dm });
                v.SelectedVin = vin;
                if (VciVehicle.Models[dm].Contains((string)decoded["model"])) v.Model = (string)decoded["model"];
                if (int.TryParse((string)decoded["year"], out _)) v.Year = (string)decoded["year"];
                if (VciVehicle.Engines.Contains((string)decoded["engine_type"])) v.Engine = (string)decoded["engine_type"];
                if (VciVehicle.Transmissions.Contains((string)decoded["transmission"])) v.Transmission = (string)decoded["transmission"];
            }
            var o = DeviceInfo(Settings());
            if (!ok) o["message"] = "Unable to decode VIN " + vin;
            Reply("retrieve_vin", B(ok), o);
        }

        // ---- systems ----
        JObject SensorDef(Sensor s, int i, bool english) => new JObject
        {
            ["name"] = s.Name, ["unit_english"] = s.UnitE, ["unit_metric"] = s.UnitM, ["min"] = S(v.Conv(s.Conv, s.Min, english)), ["max"] = S(v.Conv(s.Conv, s.Max, english)),
            ["group"] = s.Group, ["index"] = i.ToString()
        };

        void Connect(string system, CancellationToken ct)
        {
            StopActivity(); _connected = null; _sensorEnglish.Clear();
            var sys = v.Find(system);
            Send(new JObject { ["command"] = "display_please_wait", ["display"] = "true", ["msg"] = "Connecting to " + system });
            var tried = v.InterfaceType == "Auto Detect" ? new[] { "J1850 PWM", "J1850 VPW", "ISO9141-2", "KWP2000", "CAN (29-Bit)", "CAN" } : new[] { v.InterfaceType };
            for (int i = 0; i < tried.Length && !ct.IsCancellationRequested; i++)
            {
                Send(new JObject { ["command"] = "autodetect_progress_update", ["status_update"] = "1", ["cur_index"] = (i + 1).ToString(), ["max_index"] = tried.Length.ToString() });
                Pause(15, ct);
            }
            bool ok = v.Reachable(sys) && !ct.IsCancellationRequested;
            if (ok)
            {
                Send(new JObject { ["command"] = sys.Generic ? "obdii_notify_update" : "enhanced_system_notify_update", ["display_window"] = "Reading supported parameters from " + system });
                if (!sys.Generic && v.Make == "Ford" && sys.Name == "Body Control Module") ok = FordUnlock(sys, ct);
            }
            Send(new JObject { ["command"] = "display_please_wait", ["display"] = "false", ["msg"] = "" });
            if (!ok)
            {
                Box("display_message_box", "Vehicle Connection", "Communications could not be established with the controller. Check the connection and the ignition.", false);
                Reply("connect_to_vehicle", "false", new JObject { ["message"] = "Unable to connect to " + system });
                return;
            }
            _connected = sys;
            Reply("connect_to_vehicle", "true", new JObject
            {
                ["message"] = "Connected to " + system, ["max_active_sensor_limit"] = 8,
                ["sensors"] = new JArray(sys.Sensors.Select((s, i) => SensorDef(s, i, v.English))),
                ["actuations"] = new JArray(sys.Actuations.Select(a => new JObject { ["name"] = a.Name, ["unit"] = a.Unit, ["instructions"] = a.Instructions, ["values"] = new JArray(a.Values) })),
                ["system_tests"] = new JArray(sys.Tests.Select(t => new JObject { ["name"] = t.Name, ["instructions"] = t.Instructions, ["supports_next_button"] = t.TextInput,
                    ["supports_back_button"] = false, ["supports_done_button"] = true, ["supports_graphing"] = t.Graphing, ["supports_text_input"] = t.TextInput })),
                ["global_system_tests"] = new JArray(sys.GlobalTests.Select(t => new JObject { ["test_name"] = t, ["description"] = t, ["system"] = sys.Name, ["global_test_name"] = t })),
                ["supported_enhanced_freezeframes"] = B(!sys.Generic), ["supported_requesting_cleared_codes"] = B(!sys.Generic),
                ["supported_requesting_history_codes"] = B(!sys.Generic), ["supported_requesting_nrscc"] = B(sys.Generic),
            });
        }

        /// <summary>Security access on this module: the VCI hands the seed to the app, which gets the 16-byte key from AEWS.</summary>
        bool FordUnlock(VSystem sys, CancellationToken ct)
        {
            var seed = Guid.NewGuid().ToByteArray();
            var payload = JObject.FromObject(new { vehicleMake = v.Make, vehicleModel = v.Model, vehicleYear = v.Year, vehicleSystem = sys.Name, ecuPartNumber = "JX7T-14B476-AC", seedValue = seed.Select(b => b.ToString("X2")) });
            var a = Ask(new JObject { ["command"] = "aews_request_ford_16byte_unlock", ["payload"] = JsonConvert.SerializeObject(payload) }, "aews_request_ford_16byte_unlock", 30000, ct);
            var key = True(a) ? JObject.Parse((string)a["payload"] ?? "{}")["keyValue"] as JArray : null;
            return key != null && key.Select(k => (string)k).SequenceEqual(Web.Aews.FordKey(payload, seed));
        }

        /// <summary>Secure gateway: writes to this vehicle need the app's ISS login and the gateway's answer to the VCI's challenge.</summary>
        bool Unlock(CancellationToken ct)
        {
            if (!v.Sgw || _issUnlocked) return true;
            if (!True(Ask(J("iss_user_info_present"), "iss_user_info_present", 10000, ct))) return false;
            if (!True(Ask(J("iss_are_we_logged_in"), "iss_are_we_logged_in", 10000, ct)) && !True(Ask(J("iss_login"), "iss_login", 30000, ct))) return false;
            var tool = new JObject { ["oemID"] = "FCA", ["toolMfgUUID"] = "ae-tools", ["toolModelUUID"] = "ae-vci", ["toolSerial"] = v.Serial };
            var init = new JObject(tool) { ["ecuPKIUUID"] = "sgw-" + v.Vin[^6..], ["ecuSN"] = "SGW" + v.Vin[^6..], ["vin"] = v.Vin, ["policyType"] = "1" };
            var a = Ask(new JObject { ["command"] = "iss_authenticate_init", ["data"] = init.ToString(Formatting.None) }, "iss_authenticate_init", 30000, ct);
            if (!True(a) || string.IsNullOrEmpty((string)a["data"])) return false;
            var challenge = Guid.NewGuid().ToByteArray(); // the gateway module's challenge
            var request = new JObject(tool) { ["ecuChallenge"] = Convert.ToHexString(challenge) };
            a = Ask(new JObject { ["command"] = "iss_authenticate_request", ["data"] = request.ToString(Formatting.None) }, "iss_authenticate_request", 30000, ct);
            return _issUnlocked = True(a) && (string)TryParse((string)a["data"])?["sgwChallengeResponse"] == Web.SecureGateway.ChallengeResponse(init, challenge);
        }

        void StopActivity() { lock (_active) _active.Clear(); _paused = false; lock (_actuations) _actuations.Clear(); _test?.Cancel(); }

        // ---- trouble codes ----
        JObject DtcJson(Dtc d, string status, VSystem sys, bool enhancedFf)
        {
            var ff = new JArray();
            if (status == "Stored" && (sys.Generic || enhancedFf))
                ff.Add(new JObject { ["title"] = (sys.Generic ? "Freeze Frame: " : "Enhanced Freeze Frame: ") + d.Code, ["sensor_list"] = new JArray(
                    $"Engine RPM: 812 RPM", $"Engine Coolant Temperature: {S(v.Conv("temp", 88), "0")} {(v.English ? "°F" : "°C")}",
                    $"Vehicle Speed: 0 {(v.English ? "mph" : "km/h")}", "Calculated Load Value: 23.5 %") });
            return new JObject
            {
                ["title"] = d.Code + " " + d.Title,
                ["information_list"] = new JArray("Status: " + status, "Symptom: " + d.Symptom + (d.Symptom == "00" ? " - No Sub Type Information" : " - General Electrical Failure"),
                    "Emission Related: " + (d.Emission ? "Yes" : "No")),
                ["freeze_frame_list"] = ff,
            };
        }

        JObject SystemDtcs(VSystem sys, JObject c)
        {
            if (!v.Reachable(sys))
                return new JObject { ["system_name"] = sys.Name, ["system_status"] = "No Communication", ["error"] = "Communications could not be established with the system", ["dtc_list"] = new JArray() };
            bool Flag(string k) => (string)c[k] == "true";
            var list = new JArray();
            foreach (var d in sys.Dtcs.Where(d => d.Status != "History" || Flag("dtc_status_history")))
                list.Add(DtcJson(d, d.Status, sys, Flag("enhanced_freeze_frame")));
            foreach (var d in sys.History)
            {
                if (Flag("dtc_status_cleared")) list.Add(DtcJson(d, "Cleared", sys, false));
                if (Flag("dtc_status_notran") && d.Emission) list.Add(DtcJson(d, "Test Not Completed Since Codes Cleared", sys, false));
            }
            return new JObject { ["system_name"] = sys.Name, ["system_status"] = list.Count > 0 ? "Codes Found" : "No Codes Found", ["error"] = "", ["dtc_list"] = list };
        }

        void ReadDtcs(JObject c, CancellationToken ct)
        {
            bool all = (string)c["systems"] == "all";
            var targets = all ? v.Available.ToList() : _connected != null ? new List<VSystem> { _connected } : new List<VSystem>();
            var result = new JArray();
            for (int i = 0; i < targets.Count && !ct.IsCancellationRequested; i++)
            {
                Send(new JObject { ["command"] = "dtc_progress_update", ["result"] = "true", ["system"] = targets[i].Name, ["cur_index"] = (i + 1).ToString(), ["max_index"] = targets.Count.ToString() });
                if ((string)c["enhanced_freeze_frame"] == "true" && !targets[i].Generic)
                    Send(new JObject { ["command"] = "freezeframe_notify_update", ["display_window"] = "Reading enhanced freeze frames from " + targets[i].Name });
                result.Add(SystemDtcs(targets[i], c));
                Pause(20, ct);
            }
            Reply("retrieve_dtcs", B(targets.Count > 0 && !ct.IsCancellationRequested), new JObject { ["systems"] = result });
        }

        void ClearDtcs(string systems, CancellationToken ct)
        {
            bool all = systems == "all";
            var targets = (all ? v.Available.ToList() : _connected != null ? new List<VSystem> { _connected } : new List<VSystem>()).Where(v.Reachable).ToList();
            bool ok = targets.Count > 0 && Unlock(ct);
            if (ok)
            {
                var answer = Box("display_question_box", "Clear Codes", $"Clear the Diagnostic Trouble Codes from {(all ? "all systems" : _connected.Name)}? The ignition must be on with the engine off.", true, ct);
                ok = (string)answer?["value"] == "0"; // "0" is the first button: Yes
            }
            for (int i = 0; ok && i < targets.Count; i++)
            {
                Send(new JObject { ["command"] = "dtc_progress_update", ["result"] = "true", ["system"] = targets[i].Name, ["cur_index"] = (i + 1).ToString(), ["max_index"] = targets.Count.ToString() });
                lock (v)
                {
                    foreach (var d in targets[i].Dtcs.Where(d => d.Status != "Permanent").ToList())
                    {
                        targets[i].Dtcs.Remove(d);
                        if (!targets[i].History.Any(h => h.Code == d.Code)) targets[i].History.Add(d);
                    }
                    if (targets[i].Generic) { v.MilDistanceKm = 0; v.SinceClearKm = 0; v.Warmups = 0; }
                }
            }
            if (ok) Box("display_message_box", "Clear Codes", "Cycle the ignition key to complete process.", true, ct);
            Reply("clear_dtcs", B(ok));
        }

        // ---- emissions ----
        JArray MilInfo()
        {
            var gp = v.Find(VciVehicle.GenericPowertrain);
            string km = v.English ? "miles" : "km";
            return new JArray(
                new JObject { ["name"] = "MIL Status", ["value"] = v.MilOn ? "ON" : "OFF", ["units"] = "" },
                new JObject { ["name"] = "Emission Related DTCs", ["value"] = gp.Dtcs.Count(d => d.Emission && d.Status is "Stored" or "Permanent").ToString(), ["units"] = "" },
                new JObject { ["name"] = "Distance Traveled with MIL On", ["value"] = S(v.Conv("dist", v.MilOn ? v.MilDistanceKm : 0), "0"), ["units"] = km },
                new JObject { ["name"] = "Distance Since Codes Cleared", ["value"] = S(v.Conv("dist", v.SinceClearKm), "0"), ["units"] = km },
                new JObject { ["name"] = "Warm-ups Since Codes Cleared", ["value"] = v.Warmups.ToString(), ["units"] = "" });
        }

        bool MonitorsDone => v.Warmups >= 3;

        void OnboardTests(string cmd)
        {
            if (_connected?.Generic != true) { Reply(cmd, "false", new JObject { ["message"] = "Connect to " + VciVehicle.GenericPowertrain + " first" }); return; }
            string done = MonitorsDone ? "Complete" : "Incomplete";
            var mon = new[] { ("Misfire", "Complete"), ("Fuel System", "Complete"), ("Comprehensive Component", "Complete"), ("Catalyst", done), ("Evaporative System", done),
                ("Oxygen Sensor", done), ("Oxygen Sensor Heater", done), ("EGR System", "Not Supported") };
            bool cat = v.Find(VciVehicle.GenericPowertrain).Dtcs.Any(d => d.Code == "P0420");
            var res = new[] { ("$01", "$01", 0.452, 0.0, 0.6, "V"), ("$01", "$02", 0.071, 0.0, 0.1, "s"), ("$21", "$80", cat ? 0.82 : 0.41, 0.0, 0.75, "ratio"), ("$A2", "$0B", 0, 0, 65535, "count") };
            Reply(cmd, "true", new JObject
            {
                ["im_monitors"] = new JArray(mon.Select(m => new JObject { ["title"] = m.Item1, ["status"] = m.Item2 })),
                ["monitor_results"] = new JArray(res.Where(r => MonitorsDone || r.Item1 == "$A2").Select(r => new JObject { ["tid"] = r.Item2, ["cid"] = r.Item1,
                    ["value"] = S(r.Item3, "0.000"), ["min"] = S(r.Item4, "0.000"), ["max"] = S(r.Item5, "0.000"), ["units"] = r.Item6 })),
            });
        }

        JObject Tracking()
        {
            int ign = 900 + v.Warmups * 3, cond = 260 + v.Warmups;
            return new JObject
            {
                ["OBD Monitoring Conditions Encountered Counts"] = cond.ToString(), ["Ignition Counter"] = ign.ToString(),
                ["Catalyst Monitor Completion Counts Bank 1"] = (cond / 5).ToString(), ["Catalyst Monitor Conditions Encountered Counts Bank 1"] = (cond / 4).ToString(),
                ["O2 Sensor Monitor Completion Counts Bank 1"] = (cond / 5).ToString(), ["O2 Sensor Monitor Conditions Encountered Counts Bank 1"] = (cond / 4).ToString(),
                ["EVAP Monitor Completion Counts"] = (cond / 20).ToString(), ["EVAP Monitor Conditions Encountered Counts"] = (cond / 6).ToString(),
            };
        }

        void O2Results(string cmd)
        {
            if (!v.BusOk) { Reply(cmd, "false"); return; }
            JArray Bank(double lean) => new JArray(
                new JObject { ["name"] = "Rich to Lean Sensor Threshold Voltage", ["value"] = S(lean, "0.000") + " V" },
                new JObject { ["name"] = "Lean to Rich Sensor Threshold Voltage", ["value"] = S(lean, "0.000") + " V" },
                new JObject { ["name"] = "Rich to Lean Sensor Switch Time", ["value"] = S(0.07 + 0.01 * Math.Sin(v.Seconds), "0.000") + " s" });
            Reply(cmd, "true", new JObject { ["B1S1"] = Bank(0.45), ["B1S2"] = Bank(0.6) });
        }

        JObject ModuleInfo() => new JObject
        {
            ["Make"] = v.CarMake, ["Model"] = v.Model, ["Year"] = v.CarYear.ToString(), ["VIN"] = v.Vin, ["OBD-II Type"] = "OBD-II as defined by the CARB", ["Interface Type"] = v.BusProtocol,
            ["ECM #7E8: Engine"] = new JArray(new JObject { ["Calibration ID"] = new JArray("35210-R40-A02") }, new JObject { ["CVN"] = new JArray("1A2B3C4D") },
                new JObject { ["ECU Name"] = new JArray("ECM-EngineControl") }),
            ["ModuleInfoList"] = new JArray(new JObject { ["name"] = "Modules Responding", ["value"] = "1" }, new JObject { ["name"] = "Protocol", ["value"] = "ISO 15765-4 CAN 11-bit 500 kbps" }),
            ["ModuleName"] = "OBD-II Modules",
        };

        // ---- live data ----
        bool Sensors(string cmd, JObject c)
        {
            var ids = (c["sensors"] as JArray)?.Select(x => int.TryParse((string)x, out var i) ? i : -1).ToList() ?? new List<int>();
            lock (_active)
            {
                if (cmd == "stop_all_sensors") { _active.Clear(); return true; }
                if (_connected == null || ids.Count == 0 || ids.Any(i => i < 0 || i >= _connected.Sensors.Count)) return false;
                if (cmd == "deactivate_sensor") { _active.RemoveAll(ids.Contains); return true; }
                if (_active.Union(ids).Count() > 8) return false;
                _active.AddRange(ids.Except(_active)); _paused = false; return true;
            }
        }

        /// <summary>Streams the active sensors while the app keeps the link alive (ping or any command within 15 s).</summary>
        void StreamSensors()
        {
            var sys = _connected;
            List<int> ids; lock (_active) ids = _active.ToList();
            if (sys == null || ids.Count == 0 || _paused || (DateTime.UtcNow - _lastRx).TotalSeconds > 15) return;
            var arr = new JArray();
            foreach (var i in ids)
            {
                var (text, number) = v.Read(sys.Sensors[i], _sensorEnglish.TryGetValue(i, out var e) ? e : v.English);
                arr.Add(new JObject { ["index"] = i.ToString(), ["text"] = text, ["number"] = number });
            }
            Send(new JObject { ["command"] = "update_sensor_value", ["sensors"] = arr });
        }

        /// <summary>Units change for some sensors: streaming pauses, the new definitions go out, and the app is told to resume.</summary>
        void SetSensorUnits(JObject c)
        {
            var units = (string)c["units"];
            if (_connected == null || units is not ("English" or "Metric")) return;
            _paused = true;
            var ids = (c["sensors"] as JArray)?.Select(x => int.TryParse((string)x, out var i) ? i : -1).Where(i => i >= 0 && i < _connected.Sensors.Count).ToList() ?? new List<int>();
            foreach (var i in ids) _sensorEnglish[i] = units == "English";
            Send(new JObject { ["command"] = "update_sensor_information", ["sensors"] = new JArray(ids.Select(i => SensorDef(_connected.Sensors[i], i, units == "English"))) });
            Send(new JObject { ["command"] = "pause_sensors", ["result"] = "true" });
        }

        // ---- actuations ----
        bool Actuate(string cmd, JObject c)
        {
            int.TryParse((string)c["actuation_index"], out var idx);
            var act = _connected != null && idx >= 0 && idx < _connected.Actuations.Count ? _connected.Actuations[idx] : null;
            bool valid = act != null && act.Values.Contains((string)c["value"], StringComparer.OrdinalIgnoreCase);
            lock (_actuations)
                switch (cmd)
                {
                    case "stop_all_actuations": _actuations.Clear(); return true;
                    case "deactivate_actuation": return _actuations.Remove(idx);
                    case "update_actuation": return valid && _actuations.ContainsKey(idx);
                }
            if (!valid) return false;
            int run;
            lock (_actuations) _actuations[idx] = run = ++_actuationRun;
            if (act.RunMs > 0)
                System.Threading.Tasks.Task.Delay(act.RunMs).ContinueWith(_ =>
                {
                    // The module ends the actuation on its own after its run time.
                    lock (_actuations) { if (!_actuations.TryGetValue(idx, out var r) || r != run) return; _actuations.Remove(idx); }
                    Send(new JObject { ["command"] = "disable_actuation", ["actuation_index"] = idx.ToString() });
                });
            return true;
        }

        // ---- system tests ----
        void Display(string index, string msg) => Send(new JObject { ["command"] = "update_system_test_display", ["message"] = msg, ["index"] = index });

        void StartTest(string index)
        {
            int.TryParse(index, out var i);
            var t = _connected != null && i >= 0 && i < _connected.Tests.Count ? _connected.Tests[i] : null;
            if (t == null || _test != null) { Reply("activate_system_test", "false", new JObject { ["final_msg"] = t == null ? "System test not available" : "A system test is already running" }); return; }
            lock (_answerLock) _answers.RemoveAll(a => (string)a["command"] is "system_test_user_input" or "system_test_combobox_selection");
            Job(ct =>
            {
                var (ok, msg) = RunTest(t, ct);
                if (ct.IsCancellationRequested) (ok, msg) = (false, t.Name + " stopped");
                _test = null;
                Reply("activate_system_test", B(ok), new JObject { ["final_msg"] = msg });
            }, true);
        }

        (bool, string) RunTest(SysTest t, CancellationToken ct)
        {
            Display("-2", "");
            Display("0", t.Instructions);
            switch (t.Kind)
            {
                case "steps":
                    for (int p = 0; p <= 100 && !ct.IsCancellationRequested; p += 25) { Display("1", $"Learning idle air trim... {p}%"); Pause(40, ct); }
                    if (ct.IsCancellationRequested) return (false, "");
                    Box("display_message_box", t.Name, "Idle relearn complete. Turn the ignition off for 10 seconds.", true, ct);
                    return (true, "Idle relearn completed successfully");
                case "graph":
                    Send(new JObject { ["command"] = "setup_system_test_graphing", ["xaxis_label"] = "Time (s)", ["yaxis_label"] = "RPM drop", ["datapoint_labels"] = new JArray("Cylinder 1", "Cylinder 2", "Cylinder 3", "Cylinder 4") });
                    for (int n = 0; n < 600 && !ct.IsCancellationRequested; n++)
                    {
                        double rpm = v.Systems[0].Sensors[0].Value(v, v.Seconds);
                        Display("1", string.Join(",", Enumerable.Range(1, 4).Select(k => S(rpm * (k == 1 && v.HasCode("P0301") ? 0.02 : 0.08) + k, "0.0"))));
                        Pause(100, ct);
                    }
                    return (true, "Injector balance test finished");
                case "combo":
                    Send(new JObject { ["command"] = "system_test_combobox_setup", ["result"] = "true", ["caption"] = "Select cylinder to disable" });
                    for (int k = 1; k <= 4; k++) Send(new JObject { ["command"] = "system_test_combobox_add_string", ["result"] = "true", ["new_string"] = "Cylinder " + k });
                    Send(J("system_test_combobox_display"));
                    var sel = Ask(null, "system_test_combobox_selection", 30000, ct);
                    if (!int.TryParse((string)sel?["index"], out var cyl) || cyl < 0 || cyl > 3) return (false, "No cylinder selected");
                    Display("1", $"Cylinder {cyl + 1} disabled, RPM drop {S(cyl == 0 && v.HasCode("P0301") ? 12 : 64, "0")}");
                    return (true, $"Cylinder {cyl + 1} cut-out complete");
                default:
                    var input = Ask(null, "system_test_user_input", 30000, ct);
                    if (!int.TryParse((string)input?["text"], out var mm) || mm < 1500 || mm > 2600) { Display("1", "Value out of range (1500-2600 mm)"); return (false, "Tire size not programmed"); }
                    v.TireMm = mm; Display("1", $"Tire circumference set to {mm} mm");
                    return (true, "Tire size programmed");
            }
        }

        // ---- device system commands ----
        void Embedded(string sc, JObject c)
        {
            bool ok;
            var extra = new JObject { ["system_command"] = sc };
            string F(string k) => (string)c[k] ?? "";
            switch (sc)
            {
                case "change_wifi_settings":
                    ok = F("wifi_type") is "AP" or "Client" or "Station" && F("ssid").Length is > 0 and <= 32 && (F("security_type") is "None" or "Open" || F("pwd").Length is >= 8 and <= 63);
                    if (ok) v.Ssid = F("ssid");
                    break;
                case "change_bluetooth_settings":
                    ok = F("bluetooth_name").Length is > 0 and <= 32 && F("bluetooth_pincode").Length is >= 4 and <= 16 && F("bluetooth_pincode").All(char.IsDigit);
                    if (ok) v.BtName = F("bluetooth_name");
                    break;
                case "clear_logs": lock (v) v.Log.Clear(); ok = true; break;
                case "retrieve_logfile":
                    byte[] file; lock (v) file = System.Text.Encoding.UTF8.GetBytes(string.Join("\n", v.Log) + "\n");
                    extra["filename"] = $"VCI_{v.Serial}_{DateTime.UtcNow:yyyyMMdd}.log";
                    extra["filedata"] = new JArray(file.Chunk(512).Select(Convert.ToHexString)); // the file's bytes as hex chunks
                    Reply("retrieve_logfile", "true", extra); return;
                default: Send(new JObject { ["command"] = "unknown_command", ["result"] = "false", ["message"] = "Unknown system command: " + sc }); return;
            }
            Reply("embedded_system_command", B(ok), extra);
        }
    }
}

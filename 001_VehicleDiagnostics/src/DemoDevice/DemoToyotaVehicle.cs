/*
 * Supplies fixed diagnostic data for a demo vehicle, so the app can run its vehicle screens
 * without real hardware. The constructor loads the default vehicle settings and the vehicle-wide
 * and single-system DTC JSON into base-class properties. SetSystemDiagInfo is the switch point:
 * for the chosen system name it picks the capability JSON, DTC list, parameter set and live-data
 * frame file, stores the built response in _connectVehicleResponse and records SystemName.
 * ActivateSystemTest indexes that stored response's system_tests, and GetGlobalSystemTestInfo
 * checks SystemName, so both see whatever SetSystemDiagInfo last chose. Everything else comes from
 * constant JSON strings parsed with Json.NET when asked for.
 */
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;

using VehicleDiagnostics.BelroVio;
using VehicleDiagnostics.Defines;

namespace VehicleDiagnostics.DemoDevice
{
    /// <summary>
    /// Demo vehicle whose whole behaviour is table-driven: each public override either returns a
    /// constant, or deserializes one of the JSON strings below, or swaps which string the
    /// base-class properties point at. No state is kept beyond SystemName, _connectVehicleResponse,
    /// _systemTestName and the JSON properties set here, so adding a system means adding a JSON
    /// string and a case in SetSystemDiagInfo.
    /// </summary>
    public class DemoToyotaVehicle : DemoVehicleData
    {
        /// <summary>
        /// Settings answer for the vehicle-selection screen: the model list, flags (as the strings
        /// "true"/"false") saying which of engine type, transmission, product line and transfer
        /// case are used, the systems grouped by category under system_list, and the default
        /// selection. The default selected system is "Enhanced Powertrain CAN", which the
        /// constructor passes on so the first screen opens with that system chosen.
        /// </summary>
        private static readonly String VehicleSettingsResponseJson =
                    @"{""model_list"":[""4Runner"",""Avalon"",""Avalon HV"",""Camry"",""Camry HV"",""Celica"",""C-HR"",""Corolla"",""Corolla HV"",""Corolla iM"",""Echo"",""FJ Crusier"",""Hiace"",""HighLander"",""HighLander HV"",""Land Cruiser"",""Matrix"",""Mirai"",""MR2 Spyder"",""Paseo"",""Previa"",""Prius"",""Prius C"",""Prius Prime"",""Prius PlugIn"",""Prius V"",""ProAce"",""RAV4"",""RAV4 EV"",""RAV4 HV"",""Sequoia"",""Sienna"",""Solara"",""Supra"",""Toyota 86"",""T100"",""Tacoma"",""Tercel"",""Tundra"",""Venza"",""Verso"",""Yaris"",""Yaris iA"",""Yaris R""],""engine_type_used"":""true"",""engine_type_title"":""Engine Type:"",""engine_type_list"":[""All""],""transmission_used"":""false"",""transmission_title"":""Transmission:"",""transmission_list"":[""All""],""product_line_used"":""false"",""product_line_title"":""Product Line:"",""product_line_list"":[""All""],""transfer_case_used"":""false"",""transfer_case_title"":""Transfer Case:"",""transfer_case_list"":[""All""],""system_list"":{""engine_group"":[""Generic Powertrain"",""Enhanced Powertrain CAN""],""transmission_group"":[""ECT - Electronic Control Transmission""],""brakes_group"":[""ABS CAN""],""safety_group"":[""Airbag SRS CAN"",""PreCollision 2 CAN"",""OCC CAN""],""tpms_group"":[""Tire Pressure Warning System CAN""],""other_group"":[""Radar Cruise 2 CAN"",""Radar Cruise 1 CAN"",""Immobilizer 260"",""Air Conditioning CAN"",""Driver Door Motor CAN"",""Passenger Door Motor CAN"",""EMPS CAN"",""Main Body CAN"",""Rear Left Door Motor CAN"",""Rear Right Door Motor CAN"",""Accessory Gateway CAN"",""Blind Spot Monitor Master CAN"",""Blind Spot Monitor Slave CAN"",""Central Gateway CAN"",""Intuitive PA CAN"",""Navigation CAN"",""Slide Roof CAN"",""Sliding Sunshade CAN"",""Master Switch CAN"",""SMART Key CAN"",""Panoramic View Monitor CAN"",""Parking Assist Camera CAN"",""Power Source Control CAN"",""Remote Engine Starter CAN"",""Starting Control CAN"",""Steering Angle Sensor CAN"",""Telematics CAN"",""Theft Deterrent CAN"",""Wiper CAN"",""Front Recognition Camera CAN"",""Headsup Display CAN"",""LKA Master CAN"",""Combination Meter CAN""]},""make"":""Toyota"",""model"":""Camry"",""year"":""2018"",""engine"":""All"",""product_line"":""All"",""transmission"":""All"",""transfer_case"":""All"",""system"":""Enhanced Powertrain CAN"",""vin"":""4T1B11HK0JU076809""}";

        /// <summary>
        /// The make string passed to the base constructor is the same value as the "make" field in
        /// VehicleSettingsResponseJson, so the settings and the base class agree on the make from
        /// the start.
        /// </summary>
        public DemoToyotaVehicle() : base("Toyota")
        {
            // Until SetSystemDiagInfo runs, single-system DTC reads see the Generic Powertrain
            // list (one system, no codes), while vehicle-wide reads see AllSystemsDTCList; both
            // are instance fields, already set by their initializers before this body runs.
            SystemDtcsJson = GenericPowertrainSystemDTCList;
            VehicleWideDtcsJson = AllSystemsDTCList;
            //Load default VehicleSettings
            VehicleSettingsJson = VehicleSettingsResponseJson;
            // The same JSON is both stored raw in VehicleSettingsJson and handed to
            // SetVehicleSettings, so the raw text and whatever SetVehicleSettings builds from it
            // start out matching.
            SetVehicleSettings(VehicleSettingsResponseJson);
        }

        /// <summary>
        /// Builds the capability answer for one system: the JSON chosen in the switch gives
        /// actuations, system tests and flags, the sensor list is then replaced by a parameter set,
        /// and the static parameters are appended. The result is also kept in
        /// _connectVehicleResponse, which ActivateSystemTest later reads by index.
        /// </summary>
        public override ConnectVehicleResponse SetSystemDiagInfo(string system)
        {
            // Set before the switch so GetGlobalSystemTestInfo reports on this system even if a
            // later step throws.
            SystemName = system;
            // Generic defaults for sensors JSON, frame file and parameters; cases that don't
            // reassign them keep these. For example "Radar Cruise 1 CAN" gets its own three-code
            // DTC list but the generic sensors JSON, the generic powertrain parameters and
            // GenericPowertrainFrameData.json.gz.
            string tmpSensors = GenericConnectVehicleResponseJson;
            LiveDataFrameInfoFileName = "GenericPowertrainFrameData.json.gz";
            var parameters = DemoHardware.ParameterData.GenericPowertrainSystem();

            // Matching is exact, case-sensitive string equality on the name the caller passes; an
            // unmatched name falls through to default rather than failing.
            switch (SystemName)
            {
                // Only this case and ABS_CAN swap the sensors JSON for one with actuations and
                // system tests; every other case uses GenericConnectVehicleResponseJson.
                case ENHANCED_POWERTRAIN_CAN:
                    tmpSensors = DTC_EnhancedPowertrainCanSystem;
                    SystemDtcsJson = EnhancedPowertrainSystemDTCList;
                    parameters = DemoHardware.ParameterData.EnhancedPowertrainSystem();
                    LiveDataFrameInfoFileName = "EnhancedPowertrainFrameData.json.gz";
                    break;

                // ABS gets its own actuation and test JSON, a brake-control parameter set and its
                // own live-data frame file, so all four outputs change together here.
                case ABS_CAN:
                    tmpSensors = DTC_ABS_CAN_System;
                    SystemDtcsJson = ABSModuleDtcList;
                    parameters = DemoHardware.ParameterData.ElectronciBrakeControlModuleParameters();
                    LiveDataFrameInfoFileName = "EBCMFrameData.json.gz";
                    break;

                // The transmission module reuses the generic sensors JSON but has its own
                // parameters and frame file, and reports no codes.
                case ELECTRONIC_CONTROL_TRANSMISSION_CONTROL_MODULE:
                    tmpSensors = GenericConnectVehicleResponseJson;
                    // EmptyDTCList is a template; Replace writes the caller's system name into
                    // every ***SystemName*** marker, so the empty list is labelled with the system
                    // actually chosen.
                    SystemDtcsJson = EmptyDTCList.Replace("***SystemName***", system);
                    parameters = DemoHardware.ParameterData.TransmissionControlModuleParameters();
                    LiveDataFrameInfoFileName = "TransmissionControlModuleFrameData.json.gz";
                    break;

                // Only the DTC list changes for this system; parameters and the frame file stay at
                // the generic powertrain values set before the switch.
                case "Parking Assist Camera CAN":
                    tmpSensors = GenericConnectVehicleResponseJson;
                    SystemDtcsJson = ParkingAssistCameraModuleDtcList;
                    break;

                // Like the parking camera case, only the DTC list is system-specific; its three
                // codes repeat the Radar Cruise 1 CAN entry of AllSystemsDTCList.
                case "Radar Cruise 1 CAN":
                    tmpSensors = GenericConnectVehicleResponseJson;
                    SystemDtcsJson = Radar1ModuleDtcList;
                    break;

                // Any other name, Generic Powertrain included, resets SystemDtcsJson to the
                // generic one-system list, which undoes any list left by an earlier call for a
                // different system.
                default:
                    tmpSensors = GenericConnectVehicleResponseJson;
                    SystemDtcsJson = GenericPowertrainSystemDTCList;
                    break;
            }
            //Get system supported paramters
            _connectVehicleResponse = JsonConvert.DeserializeObject<ConnectVehicleResponse>(tmpSensors);
            // Whatever "sensors" the JSON carried (empty in every string here) is discarded; the
            // sensor list is the parameter set chosen above.
            _connectVehicleResponse.sensors = parameters;

            //Load static system paramters
            foreach (var x in StaticSystemParameterList)
            {
                // Static parameters are appended after the system's own parameters, so they always
                // come last in the sensor list; Add works on the same list object that parameters
                // refers to.
                _connectVehicleResponse.sensors.Add(x);
            }
            // The same object is both returned and kept in _connectVehicleResponse, so changes the
            // caller makes to it are seen by ActivateSystemTest.
            return _connectVehicleResponse;
        }

        /// <summary>
        /// Returns the fixed readiness and monitor-test answer whatever system is selected.
        /// </summary>
        public override JsonMonitorSet ReadOnBoardTestInformation()
        {
            // OnBoardTestInfo is parsed again on every call, so each caller gets its own
            // OnboardTestInformationResponse wrapped in a new JsonMonitorSet; the values never
            // change between calls.
            return new JsonMonitorSet(JsonConvert.DeserializeObject<OnboardTestInformationResponse>(OnBoardTestInfo));
        }

        //ToyotaTests
        public override ResponseStatus ActivateSystemTest(string indexString)
        {
            // indexString is a zero-based index into the system_tests of the response stored by
            // SetSystemDiagInfo. With Enhanced Powertrain CAN selected, "2" gives "EVAP System
            // Test"; with ABS CAN, "1" gives "Yaw Rate Sensor Learn". Convert.ToInt32 throws on
            // non-numeric text, and an index past the end throws before any task starts.
            _systemTestName = _connectVehicleResponse.system_tests[Convert.ToInt32(indexString)].name;
            // The task is started but not awaited, so the caller gets its status at once and the
            // test's final message arrives later through ActivateSystemTestRespWrapper.
            Task.Run(async () =>
            {
                // A three-second pause stands in for a test running on the vehicle before the
                // result comes back.
                await Task.Delay(3000);
                // The lambda reads _systemTestName when it runs, not when it was queued, so the
                // message carries whatever name the field holds after the delay. result is "true"
                // even though the message says the test did not run.
                var _tmpResponse = new ResponseActivateSystemTest() { command = "activate_system_test", final_msg = "System Test " + _systemTestName + " Execution not supported in Demo Mode", result = "true" };

                // This call runs on a thread-pool thread, so anything it touches must be safe to
                // reach off the caller's thread.
                ActivateSystemTestRespWrapper(_tmpResponse);

            });
            // Status 0 only means the request was taken; the actual outcome is reported by the
            // delayed response above.
            return new ResponseStatus(0);
        }
        /// <summary>
        /// Deactivation has nothing to stop in demo mode, so 0 is returned and the pending delayed
        /// response still fires.
        /// </summary>
        public override int DeactivateSystemTest()
        {
            return 0;
        }
        /// <summary>
        /// Combo-box choices made during a system test are accepted and ignored; 0 is returned for
        /// any input.
        /// </summary>
        public override int SystemTestComboBoxSelectionUpdate(string input)
        {
            return 0;
        }
        /// <summary>
        /// User text typed during a system test (such as the VIN Programming step) is ignored; 0 is
        /// returned for any input, null included.
        /// </summary>
        public override int SystemTestUserInputUpdate(SystemTestUserInputCommand input)
        {
            return 0;
        }

        /// <summary>
        /// Returns the cross-system test list shown to the user, or an empty list; the method never
        /// returns null.
        /// </summary>
        public override List<GlobalSystemTest> GetGlobalSystemTestInfo()
        {
            List<GlobalSystemTest> GlobalSystemTestList = new List<GlobalSystemTest>();
            // Generic Powertrain has no global tests, so an empty list comes back without parsing
            // anything; the check uses the SystemName set by the last SetSystemDiagInfo call.
            if (SystemName == GENERIC_POWERTRAIN)
            {
                return GlobalSystemTestList;
            }

            // For any other system the full GlobalSystemTest table is returned: all ten entries,
            // each naming its owning module in its system field, with no filtering by the selected
            // system here.
            try
            {
                GlobalSystemTestList = JsonConvert.DeserializeObject<GlobalSystemTestResponse>(GlobalSystemTest).global_system_tests;
            }
            catch (Exception)
            {
                //use blank list and continue as we have no test
                GlobalSystemTestList = new List<GlobalSystemTest>();
            }

            // On a parse failure the caller gets an empty list, the same as the Generic Powertrain
            // case, so an empty result alone can't tell the two apart.
            return GlobalSystemTestList;
        }


        /// <summary>
        /// Capability JSON for Enhanced Powertrain CAN: empty sensors (filled in later by
        /// SetSystemDiagInfo), 27 actuations and five system tests. Most actuations offer
        /// ["Activate","Activate"]; Fuel Pressure Discharge offers Off/On. The order of
        /// system_tests sets the indexes ActivateSystemTest uses, 0 for Check Mode up to 4 for
        /// Learning Value Reset, so reordering them changes which test an index selects.
        /// </summary>
        private string DTC_EnhancedPowertrainCanSystem = @"
{
    ""message"":"""",
    ""max_active_sensor_limit"":-1,
    ""sensors"":[],
    ""global_system_tests"":[],
    ""actuations"":
    [
        { ""name"":""Activate the EVAP Purge VSV On"", ""unit"":"""", ""instructions"":""Confirm that the Vehicle is Stopped""   , ""values"":[""Activate"",""Activate""] },
        { ""name"":""Activate the EVAP Purge VSV Off"", ""unit"":"""", ""instructions"":""Confirm that the Vehicle is Stopped""   , ""values"":[""Activate"",""Activate""] },
        { ""name"":""Activate the Air Pybass Valve On"", ""unit"":"""", ""instructions"":""Confirm that the Vehicle is Stopped""   , ""values"":[""Activate"",""Activate""] },
        { ""name"":""Activate the Air Pybass Valve Off"", ""unit"":"""", ""instructions"":""Confirm that the Vehicle is Stopped""   , ""values"":[""Activate"",""Activate""] },
        { ""name"":""Activate the Circuit Relay On"", ""unit"":"""", ""instructions"":""Operate with IG ON, Engine OFF, Shift range is P(AT) or Neutral(MT)"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Activate the Circuit Relay Off"", ""unit"":"""", ""instructions"":""Operate with IG ON, Engine OFF, Shift range is P(AT) or Neutral(MT)"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Control the Fuel Pump Duty Ratio 25pct"", ""unit"":"""", ""instructions"":""Operate with IG ON, Engine OFF, Shift range is P(AT) or Neutral(MT)"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Control the Fuel Pump Duty Ratio 80pct"", ""unit"":"""", ""instructions"":""Operate with IG ON, Engine OFF, Shift range is P(AT) or Neutral(MT)"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Activate the Vacuum Pump On"", ""unit"":"""", ""instructions"":""Operate with the tank pressure 3.0 kPA or less and EVAP Fuel Vapor Containment Valve Closed"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Activate the Vacuum Pump Off"", ""unit"":"""", ""instructions"":""Operate with the tank pressure 3.0 kPA or less and EVAP Fuel Vapor Containment Valve Closed"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Activate the VSV for Vent Valve On"", ""unit"":"""", ""instructions"":""Operate with the tank pressure 3.0 kPA or less and EVAP Fuel Vapor Containment Valve Closed"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Activate the VSV for Vent Valve Off"", ""unit"":"""", ""instructions"":""Operate with the tank pressure 3.0 kPA or less and EVAP Fuel Vapor Containment Valve Closed"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Control the Target Fuel Pressure Offset 24.8pct"", ""unit"":"""", ""instructions"":""Operate with the tank pressure 3.0 kPA or less and EVAP Fuel Vapor Containment Valve Closed"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Control the Target Fuel Pressure Offset 0pct"", ""unit"":"""", ""instructions"":""Operate with the tank pressure 3.0 kPA or less and EVAP Fuel Vapor Containment Valve Closed"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Control the Target Fuel Pressure Offset -12.5pct"", ""unit"":"""", ""instructions"":""Operate with the tank pressure 3.0 kPA or less and EVAP Fuel Vapor Containment Valve Closed"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Control the Voltage of Alternator 14.7V"", ""unit"":"""", ""instructions"":""Confirm the vehicle is stopped"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Control the Voltage of Alternator 13.7V"", ""unit"":"""", ""instructions"":""Confirm the vehicle is stopped"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Control the Voltage of Alternator 12.7V"", ""unit"":"""", ""instructions"":""Confirm the vehicle is stopped"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Activate the TC Terminal On"", ""unit"":"""", ""instructions"":""Operate with IG ON, Engine OFF, Shift range is P(AT) or Neutral(MT)"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Activate the TC Terminal Off"", ""unit"":"""", ""instructions"":""Operate with IG ON, Engine OFF, Shift range is P(AT) or Neutral(MT)"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Intercooler Water Pump Duty Cycle 0pct"", ""unit"":"""", ""instructions"":""Confirm the vehicle is stopped"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Intercooler Water Pump Duty Cycle 100pct"", ""unit"":"""", ""instructions"":""Confirm the vehicle is stopped"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Cooling Fan Duty Cycle 0pct"", ""unit"":"""", ""instructions"":""Confirm the vehicle is stopped"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Cooling Fan Duty Cycle 100pct"", ""unit"":"""", ""instructions"":""Confirm the vehicle is stopped"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Wastegate Valve Duty Cycle 0pct"", ""unit"":"""", ""instructions"":""Confirm the vehicle is stopped"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Wastegate Valve Duty Cycle 100pct"", ""unit"":"""", ""instructions"":""Confirm the vehicle is stopped"",""values"":[""Activate"",""Activate""] },
        { ""name"":""Fuel Pressure Discharge"", ""unit"":"""", ""instructions"":""Confirm the engine is stopped, shift position is P"",""values"":[""Off"",""On""] }
    ],
    ""system_tests"":[
{
""name"":""Check Mode"",
""instructions"":""The following procedure will put the controller into check mode. All DTCs are cleared when this is performed.\n 1) Ensure the engine is not running.\n 2) Ignition is in ON position"",
""supports_next_button"":""true"",
""supports_back_button"":""false"",
""supports_done_button"":""false"",
""supports_graphing"":""false"",
""supports_text_input"":""false""
},

{
""name"":""Switch Oil Maintenance Display"",
""instructions"":""The following procedure will switch the display settings. Do not use this procedure unless instructed by the repair manual.\n Use this function to switch the display setting of the Oil Maintenance when used-sales of fleet vehicles."",
""supports_next_button"":""true"",
""supports_back_button"":""false"",
""supports_done_button"":""false"",
""supports_graphing"":""false"",
""supports_text_input"":""false""
},

{
""name"":""EVAP System Test"",
""instructions"":""This test activates the Purge VSV, Vent Valve, and Vacuum Pump to draw and release vacuum in the system. System operation can be confirmed by observing the Vapor Pressure during each step."",
""supports_next_button"":""true"",
""supports_back_button"":""false"",
""supports_done_button"":""false"",
""supports_graphing"":""false"",
""supports_text_input"":""false""
},

{
""name"":""VIN Programming"",
""instructions"":""The following procedure will write a VIN to the vehicle ECM.\nWarning: Perform this only when a controller is initially installed."",
""supports_next_button"":""true"",
""supports_back_button"":""true"",
""supports_done_button"":""true"",
""supports_graphing"":""false"",
""supports_text_input"":""true""
},

{
""name"":""Learning Value Reset"",
""instructions"":""The following procedure will reset all the learned values in the ECM. Do not use this procedure unless instructed by the repair manual."",
""supports_next_button"":""true"",
""supports_back_button"":""false"",
""supports_done_button"":""false"",
""supports_graphing"":""false"",
""supports_text_input"":""false""
}
]
}";


        /// <summary>
        /// Capability JSON for ABS CAN, built by joining a verbatim string, two normal strings with
        /// escaped quotes and another verbatim string; the pieces must still form one valid JSON
        /// object after joining. It adds support flags for enhanced freeze frames and cleared and
        /// history codes, 22 actuations whose values lists run from 0 to 17 V in steps of 1 or 0 to
        /// 100 % in steps of 10, and two system tests at indexes 0 and 1.
        /// </summary>
        private string DTC_ABS_CAN_System = @"
{
""message"":"""",
""max_active_sensor_limit"":""-1"",
""supported_enhanced_freezeframes"":""true"",
""supported_requesting_cleared_codes"":""true"",
""supported_requesting_history_codes"":""true"",
""sensors"":[],
""global_system_tests"":[]," +
"\"actuations\":[" +
@"{""name"":""ABS Pump Motor Voltage"",""unit"":""V"",""instructions"":"""",""values"":[""0"",""1"",""2"",""3"",""4"",""5"",""6"",""7"",""8"",""9"",""10"",""11"",""12"",""13"",""14"",""15"",""16"",""17""]},
{""name"":""ABS Solenoid Valves"",""unit"":"""",""instructions"":"""",""values"":[""Enable""]},
{""name"":""Adaptive Pressure Control Performance Value 1"",""unit"":"""",""instructions"":"""",""values"":[""Learn""]},
{""name"":""Automated Brake Bleed"",""unit"":"""",""instructions"":"""",""values"":[""Enable""]},
{""name"":""Brake Booster Pump Motor"",""unit"":"""",""instructions"":"""",""values"":[""Off"",""On""]},
{""name"":""Brake Pressure Sensor Calibration"",""unit"":"""",""instructions"":""Do no press the brake pedal... Please look up test procedures from the service manual for more information."",""values"":[""Enable""]},
{""name"":""ESP Solenoid Valves"",""unit"":"""",""instructions"":"""",""values"":[""Enable""]},
{""name"":""Left Front Inlet Solenoid Valve"",""unit"":"""",""instructions"":"""",""values"":[""Off"",""On""]},
{""name"":""Left Front Outlet Solenoid Valve"",""unit"":"""",""instructions"":"""",""values"":[""Off"",""On""]},
{""name"":""Left Rear Inlet Solenoid Valve"",""unit"":"""",""instructions"":"""",""values"":[""Off"",""On""]},
{""name"":""Left Rear Outlet Solenoid Valve"",""unit"":"""",""instructions"":"""",""values"":[""Off"",""On""]},
{""name"":""Pressure Control Solenoid Valve"",""unit"":""%"",""instructions"":"""",""values"":[""0"",""10"",""20"",""30"",""40"",""50"",""60"",""70"",""80"",""90"",""100""]},
{""name"":""Primary Isolation Solenoid Valve"",""unit"":"""",""instructions"":"""",""values"":[""Off"",""On""]},
{""name"":""Primary Prime Solenoid Valve"",""unit"":"""",""instructions"":"""",""values"":[""Off"",""On""]},
{""name"":""Right Front Inlet Solenoid Valve"",""unit"":"""",""instructions"":"""",""values"":[""Off"",""On""]},
{""name"":""Right Front Outlet Solenoid Valve"",""unit"":"""",""instructions"":"""",""values"":[""Off"",""On""]},
{""name"":""Right Rear Inlet Solenoid Valve"",""unit"":"""",""instructions"":"""",""values"":[""Enable""]},
{""name"":""Right Rear Outlet Solenoid Valve"",""unit"":"""",""instructions"":"""",""values"":[""Off"",""On""]},
{""name"":""Secondary Isolation Solenoid Valve"",""unit"":"""",""instructions"":"""",""values"":[""Off"",""On""]},
{""name"":""Secondary Prime Solenoid Valve"",""unit"":"""",""instructions"":"""",""values"":[""Off"",""On""]},
{""name"":""Steering Position Sensor Learn"",""unit"":"""",""instructions"":""Center the steering wheel, then enable test. Then turn wheel a quarter turn to the left and then turn the wheel back to center and a quarter turn to the right."",""values"":[""Learn""]},
{""name"":""Yaw Rate Sensor Learn"",""unit"":"""",""instructions"":""Place the vehicle on a flat level surface and remove all excess weight"",""values"":[""Enable""]}],
""system_test_section_label"":""System Tests"",
""system_tests"":[
{
""name"":""Automated Bleed Routine"",
""instructions"":""Firmly apply brake pedal, however allow the pedal to travel up and down during the execution of the routine. When complete perform a base brake bleed."",
""supports_next_button"":""true"",
""supports_back_button"":""true"",
""supports_done_button"":""true"",
""supports_text_input"":""true"",
""supports_graphing"":""false""
},
{
""name"":""Yaw Rate Sensor Learn"",
""instructions"":""This test allows you to perform the Yaw Rate Sensor Learn. Please check your vehicles service manual for more information on how the process is completed."",
""supports_next_button"":""true"",
""supports_back_button"":""true"",
""supports_done_button"":""true"",
""supports_text_input"":""true"",
""supports_graphing"":""false""
}
]
}";


        /// <summary>
        /// Vehicle-wide scan answer kept in VehicleWideDtcsJson: one entry per module. Entries with
        /// codes have an empty system_status, others read "No diagnostic codes retrieved" or "No
        /// response from module". Codes appear for Enhanced Powertrain CAN (one), Radar Cruise 1
        /// CAN (three), Parking Assist Camera CAN (two) and Tire Pressure Warning System CAN (one);
        /// the first three repeat the codes in their per-system lists below.
        /// </summary>
        private string AllSystemsDTCList = @"
{
""command"":""retrieve_dtcs"",
""result"":""true"",
""systems"":[
{
""system_name"":""Generic Powertrain"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Enhanced Powertrain CAN"",
""system_status"":"""",
""dtc_list"":
[
{
""title"":""P2226     Barometric Pressure Sensor A Circuit Short to Ground"",
""dtc_code"":"""",
""dtc_description"":"""",
""information_list"":[""Symptom: 11: Short to Ground"", ""Status: History Code""],
""freeze_frame_list"":[]
}
]},
{
""system_name"":""ECT - Electronic Control Transmission"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""ABS CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Radar Cruise 2 CAN"",
""system_status"":""No response from module"",
""dtc_list"":[]
},
{
""system_name"":""Radar Cruise 1 CAN"",
""system_status"":"""",
""dtc_list"":
[
{
""title"":""C1434     Steering Angle Sensor Output Malfunction"",
""dtc_code"":"""",
""dtc_description"":"""",
""information_list"":[""Symptom: 00: ---"",""Status: Current Code""],
""freeze_frame_list"":[]
},{
""title"":""P1578     Brake System Malfunction - Dynamic Radar Cruise Control System"",
""dtc_code"":"""",
""dtc_description"":"""",
""information_list"":[""Symptom: 00: ---"",""Status: Current Code, Test Failed Since Code Clear""],
""freeze_frame_list"":[]
},{
""title"":""C1A50     Brake System Malfunction - Park Assist / Monitoring: Intelligent Clearance Sonar System"",
""dtc_code"":"""",
""dtc_description"":"""",
""information_list"":[""Symptom: 00: ---"",""Status: Current Code, Test Failed Since Code Clear""],
""freeze_frame_list"":[]
}
]},
{
""system_name"":""Immobilizer 260"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Airbag SRS CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Air Conditioning CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Driver Door Motor CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Passenger Door Motor CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""EMPS CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Rear Left Door Motor CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Rear Right Door Motor CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Accessory Gateway CAN"",
""system_status"":""No response from module"",
""dtc_list"":[]
},
{
""system_name"":""Blind Spot Monitor Master CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Blind Spot Monitor Slave CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Central Gateway CAN"",
""system_status"":""No response from module"",
""dtc_list"":[]
},
{
""system_name"":""Intuitive PA CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Navigation CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Slide Roof CAN"",
""system_status"":""No response from module"",
""dtc_list"":[]
},
{
""system_name"":""Sliding Sunshade CAN"",
""system_status"":""No response from module"",
""dtc_list"":[]
},
{
""system_name"":""Master Switch CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""SMART Key CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Panoramic View Monitor CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Parking Assist Camera CAN"",
""system_status"":"""",
""dtc_list"":
[
{
""title"":""C1AF0     ICS Detection Area Adjustment Incomplete"",
""dtc_code"":"""",
""dtc_description"":"""",
""information_list"":[""Symptom: 00: ---"",""Status: Current Code""],
""freeze_frame_list"":[]
},{
""title"":""C1AF3      Fr Sensor Initialization Incomplete"",
""dtc_code"":"""",
""dtc_description"":"""",
""information_list"":[""Symptom: 00: ---"",""Status: Current Code""],
""freeze_frame_list"":[]
}
]},
{
""system_name"":""Power Source Control CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""PreCollision 2 CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Remote Engine Starter CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Starting Control CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Steering Angle Sensor CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Telematics CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Theft Deterrent CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Tire Pressure Warning System CAN"",
""system_status"":"""",
""dtc_list"":
[
{
""title"":""U0140     Lost Communication with Main Body ECU"",
""dtc_code"":"""",
""dtc_description"":"""",
""information_list"":[""Symptom: 00: - - -"",""Status: History Code, Test Failed Since Code Clear""],
""freeze_frame_list"":[]
}
]},
{
""system_name"":""Wiper CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Front Recognition Camera CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Headsup Display CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""LKA Master CAN"",
""system_status"":""No response from module"",
""dtc_list"":[]
},
{
""system_name"":""OCC CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Combination Meter CAN"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
}
]}
";

        /// <summary>
        /// Single-system answer for Enhanced Powertrain CAN. It also carries the Generic Powertrain
        /// entry with no codes, so a reader of this list sees two systems: one empty and one
        /// holding the P2226 history code.
        /// </summary>
        private string EnhancedPowertrainSystemDTCList = @"
{
""command"":""retrieve_dtcs"",
""result"":""true"",
""systems"":[
{
""system_name"":""Generic Powertrain"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
},
{
""system_name"":""Enhanced Powertrain CAN"",
""system_status"":"""",
""dtc_list"":
[
{
""title"":""P2226     Barometric Pressure Sensor A Circuit Short to Ground"",
""dtc_code"":"""",
""dtc_description"":"""",
""information_list"":[""Symptom: 11: Short to Ground"", ""Status: History Code""],
""freeze_frame_list"":[]
}
]
}
]
}";

        /// <summary>
        /// Global test table returned by GetGlobalSystemTestInfo: each entry pairs the module's own
        /// test_name with a shared global_test_name and the owning system. Several entries share
        /// "ADAS Front Radar" across Radar Cruise 2 CAN and PreCollision 2 CAN, so one global name
        /// can map to more than one module and test.
        /// </summary>
        private string GlobalSystemTest = @"
{
""command"":""retrieve_global_system_tests"",
""result"":""true"",
""global_system_tests"":[
{
""test_name"":""Automated Bleed Routine"",
""global_test_name"":""Brake Bleed"",
""description"":""This function is used to bleed the air from the hydraulic portion of the brake system. \nNote: When bleeding, ensure that the fluid level does not drop below the indicated minimum line on the reservoir."",
""system"":""ABS CAN""
},
{
""test_name"":""Beam Axis Adjustment"",
""global_test_name"":""ADAS Front Radar"",
""description"":""Use this function to adjust the beam axis of the front radar sensor for proper operation of the systems (Radar Cruise etc.) which use the front radar sensor."",
""system"":""Radar Cruise 2 CAN""
},
{
""test_name"":""Beam Axis Misalignment Reading"",
""global_test_name"":""ADAS Front Radar"",
""description"":""This function is used to identify the cause of the beam axis misalignment by confirming the degree of axis correction before adjusting the beam axis of the laser sensor."",
""system"":""Radar Cruise 2 CAN""
},
{
""test_name"":""BSM Master Beam Axis Adjustment"",
""global_test_name"":""ADAS BlindSpot Left"",
""description"":""This function is used to adjust Blind Spot Monitor Master Beam Axis after moving to adjustment mode.\nRefer to the repair manual when you use this function."",
""system"":""Blind Spot Monitor Master CAN""
},
{
""test_name"":""BSM Slave Beam Axis Adjustment"",
""global_test_name"":""ADAS BlindSpot Right"",
""description"":""This function is used to adjust Blind Spot Monitor Slave Beam Axis after moving to adjustment mode.\nRefer to the repair manual when you use this function."",
""system"":""Blind Spot Monitor Slave CAN""
},
{
""test_name"":""Front Beam Axis Adjustment"",
""global_test_name"":""ADAS Front Radar"",
""description"":""Use this function to adjust the beam axis of the front radar sensor for proper operation of the systems (Radar Cruise etc.) which use the front radar sensor."",
""system"":""PreCollision 2 CAN""
},
{
""test_name"":""Front Beam Axis Misalignment Reading"",
""global_test_name"":""ADAS Front Radar"",
""description"":""This function is used to identify the cause of the beam axis misalignment by confirming the degree of axis correction before adjusting the beam axis of the laser sensor."",
""system"":""PreCollision 2 CAN""
},
{
""test_name"":""Front Beam Axis Offset Reading"",
""global_test_name"":""ADAS Front Radar"",
""description"":""Use this function to confirm that the beam axis of the front radar is adjusted properly after \u0027Front Beam Axis Adjustment\u0027 is performed (The angle of the front radar beam axis which corrected while driving is reset) or the current angle corrected while driving."",
""system"":""PreCollision 2 CAN""
},
{
""test_name"":""Tire ID Registration"",
""global_test_name"":""TPMS ID Registration"",
""description"":""The following procedure will register Tire IDs for the Tire Pressure Warning system.\nWarning: Registration will fail if the system is still in the process of initialization."",
""system"":""Tire Pressure Warning System CAN""
},
{
""test_name"":""Recognition Camera Axis Adjust"",
""global_test_name"":""ADAS Front Camera"",
""description"":""Raise the accuracy of Recognition camera by correcting the internal data which is captured by the Recognition camera, because the internal data (axis of horizontal and vertical on the coordinate) related to Recognition camera position which is memorized by \u0027Recognition Camera / Target Position Memory/ function has a margin of error."",
""system"":""Front Recognition Camera CAN""
}
]
}";


        /// <summary>
        /// Single-system answer for ABS CAN with one current code; SetSystemDiagInfo installs it in
        /// the ABS_CAN case.
        /// </summary>
        private string ABSModuleDtcList = @"
{
""command"":""retrieve_dtcs"",
""result"":""true"",
""systems"":[
{
""system_name"":""ABS CAN"",
""system_status"":"""",
""dtc_list"":
[
{
""title"":""C146E     Open in ABS Solenoid Relay Circuit"",
""dtc_code"":"""",
""dtc_description"":"""",
""information_list"":[""Symptom: 00: ---"",""Status: Current Code, Test Failed Since Code Clear""],
""freeze_frame_list"":[]
}
]
}
]
}";
        /// <summary>
        /// Single-system answer for Radar Cruise 1 CAN with three codes, matching its entry in
        /// AllSystemsDTCList.
        /// </summary>
        private string Radar1ModuleDtcList = @"
{
""command"":""retrieve_dtcs"",
""result"":""true"",
""systems"":[
{
""system_name"":""Radar Cruise 1 CAN"",
""system_status"":"""",
""dtc_list"":
[
{
""title"":""C1434     Steering Angle Sensor Output Malfunction"",
""dtc_code"":"""",
""dtc_description"":"""",
""information_list"":[""Symptom: 00: ---"",""Status: Current Code""],
""freeze_frame_list"":[]
},{
""title"":""P1578     Brake System Malfunction - Dynamic Radar Cruise Control System"",
""dtc_code"":"""",
""dtc_description"":"""",
""information_list"":[""Symptom: 00: ---"",""Status: Current Code, Test Failed Since Code Clear""],
""freeze_frame_list"":[]
},{
""title"":""C1A50     Brake System Malfunction - Park Assist / Monitoring: Intelligent Clearance Sonar System"",
""dtc_code"":"""",
""dtc_description"":"""",
""information_list"":[""Symptom: 00: ---"",""Status: Current Code, Test Failed Since Code Clear""],
""freeze_frame_list"":[]
}
]
}
]
}";
        /// <summary>
        /// Single-system answer for Parking Assist Camera CAN with two current codes, matching its
        /// entry in AllSystemsDTCList.
        /// </summary>
        private string ParkingAssistCameraModuleDtcList = @"
{
""command"":""retrieve_dtcs"",
""result"":""true"",
""systems"":[
{
""system_name"":""Parking Assist Camera CAN"",
""system_status"":"""",
""dtc_list"":
[
{
""title"":""C1AF0     ICS Detection Area Adjustment Incomplete"",
""dtc_code"":"""",
""dtc_description"":"""",
""information_list"":[""Symptom: 00: ---"",""Status: Current Code""],
""freeze_frame_list"":[]
},{
""title"":""C1AF3      Fr Sensor Initialization Incomplete"",
""dtc_code"":"""",
""dtc_description"":"""",
""information_list"":[""Symptom: 00: ---"",""Status: Current Code""],
""freeze_frame_list"":[]
}
]
}
]
}";

        /// <summary>
        /// Public and static, unlike the other DTC lists, so it can be read without an instance;
        /// here it is both the constructor's starting list and the fallback in SetSystemDiagInfo's
        /// default case.
        /// </summary>
        public static readonly string GenericPowertrainSystemDTCList = @"
{
""command"":""retrieve_dtcs"",
""result"":""true"",
""systems"":[
{
""system_name"":""Generic Powertrain"",
""system_status"":""No diagnostic codes retrieved"",
""dtc_list"":[]
}
]
}";

        /// <summary>
        /// Readiness answer parsed by ReadOnBoardTestInformation: im_monitors gives each monitor's
        /// status, and monitor_results gives test and component labels with value, min, max and
        /// units as strings. In the EVAP 0.020 titles a backslash sits before a doubled quote; the
        /// verbatim string keeps the backslash, so JSON reads an escaped quote inside the title.
        /// </summary>
        private static readonly String OnBoardTestInfo =
        @"{""command"":""retrieve_onboardtest_information"",""result"":""true"",""im_monitors"":[{""title"":""Misfire Monitoring"",""status"":""Complete""},{""title"":""Fuel System Monitoring"",""status"":""Complete""},{""title"":""Comprehensive Component Monitoring"",""status"":""Complete""},{""title"":""Catalyst Monitoring"",""status"":""Complete""},{""title"":""Heated Catalyst Monitoring"",""status"":""Not Supported""},{""title"":""Evaporative System Monitoring"",""status"":""Complete""},{""title"":""Secondary Air System Monitoring"",""status"":""Not Supported""},{""title"":""A/C System Refrigerant Monitoring"",""status"":""Not Supported""},{""title"":""Oxygen Sensor Monitoring"",""status"":""Complete""},{""title"":""Oxygen Sensor Heater Monitoring"",""status"":""Complete""},{""title"":""EGR System Monitoring"",""status"":""Complete""}],""monitor_results"":[{""tid"":""($01)  Oxygen Sensor Heater Monitoring"",""cid"":""($01)  Exhaust Gas Sensor Monitor Bank 1, Sensor 1"",""value"":""0.450"",""min"":""0.450"",""max"":""0.450"",""units"":""V""},{""tid"":""($01)  Oxygen Sensor Heater Monitoring"",""cid"":""($02)  Exhaust Gas Sensor Monitor Bank 1, Sensor 1"",""value"":""0.450"",""min"":""0.450"",""max"":""0.450"",""units"":""V""},{""tid"":""($01)  Oxygen Sensor Heater Monitoring"",""cid"":""($03)  Exhaust Gas Sensor Monitor Bank 1, Sensor 1"",""value"":""0.325"",""min"":""0.325"",""max"":""0.325"",""units"":""V""},{""tid"":""($01)  Oxygen Sensor Heater Monitoring"",""cid"":""($04)  Exhaust Gas Sensor Monitor Bank 1, Sensor 1"",""value"":""0.600"",""min"":""0.600"",""max"":""0.600"",""units"":""V""},{""tid"":""($01)  Oxygen Sensor Heater Monitoring"",""cid"":""($05)  Exhaust Gas Sensor Monitor Bank 1, Sensor 1"",""value"":""23.000"",""min"":""0.000"",""max"":""139.000"",""units"":""ms""},{""tid"":""($02)  Oxygen Sensor Monitor Bank 1 Sensor 2"",""cid"":""($8A)  Post Catalyst Sensor Open Test"",""value"":""0.000"",""min"":""0.000"",""max"":""200.000"",""units"":""Counts""},{""tid"":""($02)  Oxygen Sensor Monitor Bank 1 Sensor 2"",""cid"":""($8B)  Post Catalyst Sensor Right Test"",""value"":""0.963"",""min"":""0.825"",""max"":""7.995"",""units"":""V""},{""tid"":""($02)  Oxygen Sensor Monitor Bank 1 Sensor 2"",""cid"":""($8C)  Post Catalyst Sensor Lean Test"",""value"":""0.056"",""min"":""0.000"",""max"":""0.100"",""units"":""V""},{""tid"":""($02)  Oxygen Sensor Monitor Bank 1 Sensor 2"",""cid"":""($91)  Post Catalyst Sensor Delayed Initial R/L Response Test"",""value"":""0.408"",""min"":""0.000"",""max"":""0.450"",""units"":""V""},{""tid"":""($02)  Oxygen Sensor Monitor Bank 1 Sensor 2"",""cid"":""($92)  Post Catalyst Sensor Delayed Initial L/R Response Test"",""value"":""0.342"",""min"":""0.300"",""max"":""7.995"",""units"":""V""},{""tid"":""($21)  Catalyst Monitor Bank 1"",""cid"":""($A0)  Catalyst Test Bank 1 (using Catalyst DFCO Exit Test)"",""value"":""1.088"",""min"":""0.350"",""max"":""4.000"",""units"":""Unitless""},{""tid"":""($35)  VVT Monitor Bank 1"",""cid"":""($B0)  PHSR Intake CAM Phaser Rationality Test"",""value"":""0.000"",""min"":""0.000"",""max"":""135.000"",""units"":""Counts""},{""tid"":""($35)  VVT Monitor Bank 1"",""cid"":""($B1)  PHSR Exhaust CAM Phaser Rationality Test"",""value"":""0.000"",""min"":""0.000"",""max"":""135.000"",""units"":""Counts""},{""tid"":""($3A)  EVAP Monitor (Large)"",""cid"":""($C0)  EVPD Weak Vacuum Test (scaled in Liters)"",""value"":""388.000"",""min"":""0.000"",""max"":""1600.000"",""units"":""Unitless""},{""tid"":""($3A)  EVAP Monitor (Large)"",""cid"":""($C1)  EVPD Weak Vac Flwup Test"",""value"":""0.000"",""min"":""0.000"",""max"":""0.000"",""units"":""sec""},{""tid"":""($3C)  EVAP Monitor 0.020\"""",""cid"":""($C8)  EONV NV 0.020 Test for EONV"",""value"":""0.035"",""min"":""0.000"",""max"":""0.590"",""units"":""Ratio""},{""tid"":""($3C)  EVAP Monitor 0.020\"""",""cid"":""($C9)  Canister Vent Valve 'Stuck Closed'"",""value"":""0.020"",""min"":""0.000"",""max"":""0.727"",""units"":""Ratio""},{""tid"":""($3C)  EVAP Monitor 0.020\"""",""cid"":""($CA)  EONV Fuel Level Rationality Test for EONV"",""value"":""0.000"",""min"":""0.000"",""max"":""1.000"",""units"":""Counts""},{""tid"":""($3C)  EVAP Monitor 0.020\"""",""cid"":""($CB)  Canister Purge Valve 'Stuck Open'"",""value"":""0.000"",""min"":""0.000"",""max"":""1.000"",""units"":""Counts""},{""tid"":""($3D)  Purge Flow Monitor"",""cid"":""($C4)  EVPD NV Purge Pass Test"",""value"":""65000.000"",""min"":""64900.000"",""max"":""6553500.000"",""units"":""sec""},{""tid"":""($3D)  Purge Flow Monitor"",""cid"":""($C5)  EVPD Vac Fail Test"",""value"":""127.750"",""min"":""-8192.000"",""max"":""2500.000"",""units"":""Pa""},{""tid"":""($3D)  Purge Flow Monitor"",""cid"":""($C6)  EVPD Vent Rest Test 1"",""value"":""1200.000"",""min"":""0.000"",""max"":""60000.000"",""units"":""sec""},{""tid"":""($3D)  Purge Flow Monitor"",""cid"":""($C7)  EVPD Vent Rest Test 2 (scaled in kPa)"",""value"":""10.002"",""min"":""10.000"",""max"":""65.535"",""units"":""L""},{""tid"":""($41)  Oxygen Sensor Heater Monitor Bank 1 Sensor 1"",""cid"":""($D2)  Current Feedback X/Y Samples Test"",""value"":""0.000"",""min"":""0.000"",""max"":""8.000"",""units"":""Counts""},{""tid"":""($41)  Oxygen Sensor Heater Monitor Bank 1 Sensor 1"",""cid"":""($D3)  Heater Resistance Error Test"",""value"":""0.047"",""min"":""-3.000"",""max"":""2.001"",""units"":""Unitless""},{""tid"":""($42)  Oxygen Sensor Heater Monitor Bank 1 Sensor 2"",""cid"":""($D2)  Current Feedback X/Y Samples Test"",""value"":""0.000"",""min"":""0.000"",""max"":""8.000"",""units"":""Counts""},{""tid"":""($42)  Oxygen Sensor Heater Monitor Bank 1 Sensor 2"",""cid"":""($D3)  Heater Resistance Error Test"",""value"":""0.200"",""min"":""-4.199"",""max"":""2.481"",""units"":""Unitless""},{""tid"":""($A2)  Misfire Monitoring"",""cid"":""($0B)  Misfire Cylinder 1 DataBytes"",""value"":""0.000"",""min"":""0.000"",""max"":""65535.000"",""units"":""Counts""},{""tid"":""($A2)  Misfire Monitoring"",""cid"":""($0C)  Misfire Cylinder 1 DataBytes"",""value"":""2.000"",""min"":""0.000"",""max"":""65535.000"",""units"":""Counts""},{""tid"":""($A3)  Misfire Monitoring"",""cid"":""($0B)  Misfire Cylinder 2 DataBytes"",""value"":""0.000"",""min"":""0.000"",""max"":""65535.000"",""units"":""Counts""},{""tid"":""($A3)  Misfire Monitoring"",""cid"":""($0C)  Misfire Cylinder 2 DataBytes"",""value"":""0.000"",""min"":""0.000"",""max"":""65535.000"",""units"":""Counts""},{""tid"":""($A4)  Misfire Monitoring"",""cid"":""($0B)  Misfire Cylinder 3 DataBytes"",""value"":""0.000"",""min"":""0.000"",""max"":""65535.000"",""units"":""Counts""},{""tid"":""($A4)  Misfire Monitoring"",""cid"":""($0C)  Misfire Cylinder 3 DataBytes"",""value"":""0.000"",""min"":""0.000"",""max"":""65535.000"",""units"":""Counts""},{""tid"":""($A5)  Misfire Monitoring"",""cid"":""($0B)  Misfire Cylinder 4 DataBytes"",""value"":""1.000"",""min"":""0.000"",""max"":""65535.000"",""units"":""Counts""},{""tid"":""($A5)  Misfire Monitoring"",""cid"":""($0C)  Misfire Cylinder 4 DataBytes"",""value"":""0.000"",""min"":""0.000"",""max"":""65535.000"",""units"":""Counts""}]}";
    }
}

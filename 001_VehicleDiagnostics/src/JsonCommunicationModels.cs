/*
 * Defines the JSON-serializable models the app exchanges, most built by copying fields out of a
 * device response object: settings, vehicle selection, sensors, trouble codes, monitors, MIL and
 * O2 results. Where a response carries flags as strings, the constructors turn only the exact
 * string "true" into true. Where it carries packed text, such as a trouble code title or "name:
 * value" lines, they split it into separate fields. SystemDiagnosticInfo converts each response
 * sensor into a JsonSensorDefinition, and SystemInfo pairs that diagnostic info with a system
 * name. Parameterless constructors give deserialization a way to create instances, and several of
 * them set up empty lists so later Add calls work.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics
{
	[JsonObject]
	public class JsonDeviceInitInfo
	{
		public string Key;
		public bool IsAuthenticationRequired;
		public bool IsAssigned;
		public bool IsDeveloperBuild;
		public int NumOfflineUsesRemaining;
		public string SerialNumber;
		public string ProtocolVersion;

		public JsonDeviceInitInfo (DeviceInformationResponse deviceInfoResponse)
		{
			Key = deviceInfoResponse.key;
			// IsAssigned is true only for the exact, case-sensitive string "true". The response's
			// result must be non-null for this call.
			IsAssigned = deviceInfoResponse.result.Equals ("true");
			SerialNumber = deviceInfoResponse.serial_number;
			ProtocolVersion = deviceInfoResponse.protocol_version;
			// These three values are fixed here rather than read from the response: no offline
			// uses left, authentication required, not a developer build.
			NumOfflineUsesRemaining = 0;
			IsAuthenticationRequired = true;
			IsDeveloperBuild = false;
		}

		public JsonDeviceInitInfo ()
		{
		}
	}


	[JsonObject]
	public class JsonDeviceSettingsInfo
	{
		public string DiagnosticInterfaceVersion;
		public string ProtocolVersion;
		public string ScantoolVersion;
		public string AvailableScantoolVersion;
		public string InterfaceType;
		public List<string> InterfaceTypeList;
		public string InitializationType;
		public List<string> InitializationTypeList;
		public string Units;
		public List<string> UnitsList;
		public List<string> MakeList;
		public List<string> YearList;

		public JsonDeviceSettingsInfo (DefaultSettingsResponse defaultSettingsResponse)
		{
			this.DiagnosticInterfaceVersion = defaultSettingsResponse.diagnostic_interface_version;
			this.ProtocolVersion = defaultSettingsResponse.protocol_version;
			this.ScantoolVersion = defaultSettingsResponse.scantool_version;
			// Both the current and the available scantool version take the same scantool_version
			// value.
			AvailableScantoolVersion = defaultSettingsResponse.scantool_version;
			InterfaceType = defaultSettingsResponse.interface_type;
			InterfaceTypeList = defaultSettingsResponse.interface_type_list;
			InitializationType = defaultSettingsResponse.initialization_type;
			InitializationTypeList = defaultSettingsResponse.initialization_type_list;
			Units = defaultSettingsResponse.units;
			UnitsList = defaultSettingsResponse.units_list;
			MakeList = defaultSettingsResponse.make_list;
			YearList = defaultSettingsResponse.year_list;
			// List.Reverse flips the year order in place; for example, 2018, 2019, 2020 as
			// received becomes 2020, 2019, 2018. year_list must be non-null.
			YearList.Reverse ();
		}

		public JsonDeviceSettingsInfo ()
		{
		}
	}


	/// <summary>
	/// Both strings start empty rather than null.
	/// </summary>
	public class JsonVciLogFile
	{
		public string filename;
		public string filedata;

		public JsonVciLogFile ()
		{
			this.filename = string.Empty;
			this.filedata = string.Empty;
		}
	}


	[JsonObject]
	public class JsonVehicleSettings
	{
		public string year;
		public string make;
		public string model;
		public string engine;
		public string product_line;
		public string transmission;
		public string transfer_case;
		public string system;
		public string vin;
		public string transfer_case_title;
		public string engine_type_title;
		public string transmission_title;
		public string product_line_title;

		public bool engine_type_used;
		public bool transmission_used;
		public bool product_line_used;
		public bool transfer_case_used;

		public List<string> engine_type_list;
		public List<string> transmission_list;
		public List<string> product_line_list;
		public List<string> transfer_case_list;
		public List<string> model_list;
		public ResponseSystemList system_list;

		public JsonVehicleSettings ()
		{

		}

		public JsonVehicleSettings (VehicleSettingsResponse vehicleSettingsResponse)
		{
			// A null response leaves every field at its default: null strings and lists, and false
			// flags.
			if (vehicleSettingsResponse != null) {
				year = vehicleSettingsResponse.year;
				make = vehicleSettingsResponse.make;
				model = vehicleSettingsResponse.model;
				engine = vehicleSettingsResponse.engine;
				product_line = vehicleSettingsResponse.product_line;
				transmission = vehicleSettingsResponse.transmission;
				transfer_case = vehicleSettingsResponse.transfer_case;
				system = vehicleSettingsResponse.system;
				vin = vehicleSettingsResponse.vin;
				transfer_case_title = vehicleSettingsResponse.transfer_case_title;
				engine_type_title = vehicleSettingsResponse.engine_type_title;
				transmission_title = vehicleSettingsResponse.transmission_title;
				product_line_title = vehicleSettingsResponse.product_line_title;

				engine_type_list = vehicleSettingsResponse.engine_type_list;
				transmission_list = vehicleSettingsResponse.transmission_list;
				product_line_list = vehicleSettingsResponse.product_line_list;
				transfer_case_list = vehicleSettingsResponse.transfer_case_list;
				model_list = vehicleSettingsResponse.model_list;
				system_list = vehicleSettingsResponse.system_list;
				engine_type_used = vehicleSettingsResponse.UseEngine;
				transmission_used = vehicleSettingsResponse.UseTransmission;
				product_line_used = vehicleSettingsResponse.UseProductLine;
				transfer_case_used = vehicleSettingsResponse.UseTransferCase;
			}
		}
	}

	/// <summary>
	/// Json vin result.
	/// </summary>
	[JsonObject]
	public class JsonVinResult
	{
		public string Vin { get; set; }

		public JsonVinResult ()
		{
		}

		public JsonVinResult (string _vin)
		{
			this.Vin = _vin;
		}
	}

	/// <summary>
	/// Json basic information.
	/// </summary>
	[JsonObject]
	public class JsonInformation
	{
		public string name { get; set; }

		public string value { get; set; }

		public JsonInformation ()
		{

		}
	}

	[JsonObject]
	public class JsonPleaseWait
	{
		public JsonPleaseWait (AE_PleaseWaitResponse pleaseWaitResp)
		{
			message = pleaseWaitResp.msg;
			// display is true only for the exact string "true"; msg is copied as is.
			display = pleaseWaitResp.display.Equals ("true") ? true : false;
		}

		public JsonPleaseWait ()
		{

		}

		public bool display { get; set; }

		public string message { get; set; }
	}

	/// <summary>
	/// Json freeze frame parameter.
	/// </summary>
	[JsonObject]
	public class JsonFreezeFrameParam : JsonInformation
	{
		public JsonFreezeFrameParam ()
		{

		}
	}

	/// <summary>
	/// Json dtc information parameter.
	/// </summary>
	[JsonObject]
	public class JsonDtcInfoParam : JsonInformation
	{
		public JsonDtcInfoParam ()
		{

		}
	}

	/// <summary>
	/// Json nvu information.
	/// </summary>
	[JsonObject]
	public class JsonNVUInformation
	{
		public string name { get; set; }

		public string value { get; set; }

		/// <summary>
		/// Serialized under the JSON name "units" while the C# property is unit.
		/// </summary>
		[JsonProperty ("units")]
		public string unit { get; set; }


		public JsonNVUInformation ()
		{

		}
	}

	/// <summary>
	/// Json nv information.
	/// </summary>
	[JsonObject]
	public class JsonNVInformation
	{
		public JsonNVInformation ()
		{

		}

		public JsonNVInformation (string _name, string _value)
		{
			name = _name;
			value = _value;
		}

		public string name { get; set; }

		public string value { get; set; }
	}

	/// <summary>
	/// Json nv list information.
	/// </summary>
	[JsonObject]
	public class JsonNVListInformation
	{
		public JsonNVListInformation ()
		{
			values = new List<string> ();
		}

		public string name { get; set; }

		public List<string> values { get; set; }
	}

	/// <summary>
	/// Json o2 test results.
	/// </summary>
	[JsonObject]
	public class JsonO2TestResults : List<JsonNVInformation>
	{
		public JsonO2TestResults ()
		{
		}

		/// <summary>
		/// base(values) copies the items into this list, so later changes to the source list do not
		/// affect it.
		/// </summary>
		public JsonO2TestResults (List<JsonNVInformation> values) : base (values)
		{
		}

		public string name { get; set; }

		/// <summary>
		/// Each access builds a new list copied from this one, so adding to values does not change
		/// the results.
		/// </summary>
		public List<JsonNVInformation> values => new (this);

		/// <summary>
		/// Gets the O2 test results from AE response.
		/// </summary>
		/// <returns>The O2 test results from AE response.</returns>
		/// <param name="aeO2TestResults">Ae O2 test results.</param>
		public static List<JsonO2TestResults> GetO2TestResultsFromAeResponse (O2TestResultsResponse aeO2TestResults)
		{
			// Checks the eight bank/sensor lists in fixed order, B1S1 through B2S4, and emits a
			// named group only for a list that is non-null and non-empty. For example, data only
			// for B1S1 and B2S1 gives two groups, "Bank 1 Sensor 1" then "Bank 2 Sensor 1".
			var retVal = new List<JsonO2TestResults> ();
			if ((aeO2TestResults.B1S1 != null) && (aeO2TestResults.B1S1.Count > 0)) {
				retVal.Add (new JsonO2TestResults (aeO2TestResults.B1S1) { name = "Bank 1 Sensor 1" });
			}
			if ((aeO2TestResults.B1S2 != null) && (aeO2TestResults.B1S2.Count > 0)) {
				retVal.Add (new JsonO2TestResults (aeO2TestResults.B1S2) { name = "Bank 1 Sensor 2" });
			}
			if ((aeO2TestResults.B1S3 != null) && (aeO2TestResults.B1S3.Count > 0)) {
				retVal.Add (new JsonO2TestResults (aeO2TestResults.B1S3) { name = "Bank 1 Sensor 3" });
			}
			if ((aeO2TestResults.B1S4 != null) && (aeO2TestResults.B1S4.Count > 0)) {
				retVal.Add (new JsonO2TestResults (aeO2TestResults.B1S4) { name = "Bank 1 Sensor 4" });
			}
			if ((aeO2TestResults.B2S1 != null) && (aeO2TestResults.B2S1.Count > 0)) {
				retVal.Add (new JsonO2TestResults (aeO2TestResults.B2S1) { name = "Bank 2 Sensor 1" });
			}
			if ((aeO2TestResults.B2S2 != null) && (aeO2TestResults.B2S2.Count > 0)) {
				retVal.Add (new JsonO2TestResults (aeO2TestResults.B2S2) { name = "Bank 2 Sensor 2" });
			}
			if ((aeO2TestResults.B2S3 != null) && (aeO2TestResults.B2S3.Count > 0)) {
				retVal.Add (new JsonO2TestResults (aeO2TestResults.B2S3) { name = "Bank 2 Sensor 3" });
			}
			if ((aeO2TestResults.B2S4 != null) && (aeO2TestResults.B2S4.Count > 0)) {
				retVal.Add (new JsonO2TestResults (aeO2TestResults.B2S4) { name = "Bank 2 Sensor 4" });
			}

			return retVal;
		}
	}

	/// <summary>
	/// Json module info list.
	/// </summary>
	public class JsonModuleInfoList : List<JsonNVInformation>
	{
		public JsonModuleInfoList ()
		{
		}

		public JsonModuleInfoList (List<JsonNVInformation> list) : base (list)
		{
		}

		public string name { get; set; }
	}

	public class JsonModuleInformation
	{
		public string Make { get; set; }

		public string Model { get; set; }

		public string Year { get; set; }

		public string VIN { get; set; }

		public string OBDII_Type { get; set; }

		public string InterfaceType { get; set; }

		public List<JsonModuleInfoList> ModuleInfoList { get; set; }

		public JsonModuleInformation ()
		{

		}

		/// <summary>
		/// Builds at most two groups: the module's own list first, then one group for the engine
		/// 7E8 data.
		/// </summary>
		public JsonModuleInformation (ModuleInformation aeModuleInfo) : this ()
		{
			Make = aeModuleInfo.Make;
			Model = aeModuleInfo.Model;
			Year = aeModuleInfo.Year;
			VIN = aeModuleInfo.VIN;
			OBDII_Type = aeModuleInfo.OBDII_Type;
			this.InterfaceType = aeModuleInfo.Interface_Type;
			ModuleInfoList = new List<JsonModuleInfoList> ();

			if (aeModuleInfo.ModuleInfoList != null) {
				// Falls back to "Control Module" when the module name is null or empty.
				var moduleName = (aeModuleInfo.ModuleName != null) && (aeModuleInfo.ModuleName != string.Empty) ?
                                 aeModuleInfo.ModuleName : "Control Module";

				this.ModuleInfoList.Add (new JsonModuleInfoList (aeModuleInfo.ModuleInfoList) {
					name = moduleName
				});
			}

			if (aeModuleInfo.Engine7E8Info != null) {
				var list = new List<JsonNVInformation> ();
				// Every key in every dictionary becomes one name/value entry, its several values
				// joined into one string.
				foreach (var dictionary in aeModuleInfo.Engine7E8Info) {
					foreach (var key in dictionary.Keys) {
						var value = string.Empty;
						var name = key;
						foreach (var val in dictionary [key]) {
							// For example, values "14.2" and "V" build "14.2, V, ", and the
							// TrimEnd below strips the trailing separator to give "14.2, V". Any
							// commas or spaces that end the last value are stripped as well.
							value += val + ", ";
						}
						value = value.TrimEnd (new char []{ ',', ' ' });
						list.Add (new JsonNVInformation () { name = name, value = value });
					}
				}
				// All 7E8 entries, from every dictionary, go into this single group.
				this.ModuleInfoList.Add (new JsonModuleInfoList (list) { name = "ECM #7E8: Engine" });
			}
		}
	}

	/// <summary>
	/// Json sensor update.
	/// </summary>
	[JsonObject]
	public class JsonSensorUpdate
	{
		public UInt16 paramId;
		public string text;
		public double number;
		public double timestamp {
			get;
	        set;
		}

		/// <summary>
		/// Read-only aliases marked JsonIgnore, so each value is serialized once, under its
		/// lowercase member.
		/// </summary>
		[JsonIgnore]
		public string Text{ get { return text; } }

		[JsonIgnore]
		public double Number{ get { return number; } } 

		[JsonIgnore]
		public double Timestamp{ get { return timestamp; } }

		/// <summary>
		/// this() runs first to set the defaults, then paramId is overwritten.
		/// </summary>
		public JsonSensorUpdate (UInt16 _paramId = 0) : this ()
		{
			this.paramId = _paramId;
		}

		public JsonSensorUpdate ()
		{
			paramId = 0;
			text = "NO DATA";
			// A reading with no data carries the text "NO DATA" and UInt64.MaxValue, converted to
			// double, as its number.
			number = UInt64.MaxValue;
			timestamp = 0.0;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VehicleDiagnostics.JsonSensorUpdate"/> class.
		/// </summary>
		/// <param name="aE_ResponseSensorResult">A E_ response sensor result.</param>
		public JsonSensorUpdate (AE_ResponseSensorResult aE_ResponseSensorResult)
		{
			// index and number must be numeric text, parsed with the current culture; UInt16.Parse
			// and double.Parse throw otherwise. index must also fit 0 to 65535.
			paramId = UInt16.Parse (aE_ResponseSensorResult.index);
			text = aE_ResponseSensorResult.text;
			number = double.Parse (aE_ResponseSensorResult.number);
			timestamp = 0.0;
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}

		/// <summary>
		/// Two updates are equal when paramId, text and number all match. Timestamp is ignored, so
		/// the same reading taken at different times compares equal. text must be non-null on this
		/// instance.
		/// </summary>
		public override bool Equals (object obj)
		{
			bool retVal = false;
			var aeSensorResult = obj as JsonSensorUpdate;
			if (aeSensorResult != null &&
				this.paramId == aeSensorResult.paramId &&
				this.text.Equals (aeSensorResult.text) &&
				this.number == aeSensorResult.number) {
				retVal = true;
			}
			return retVal;
		}

	}

	/// <summary>
	/// Json live data sample.
	/// </summary>
	[JsonObject]
	public class JsonLiveDataSample:JsonSensorUpdate
	{
		public bool isBookmark;

		public JsonLiveDataSample (UInt16 _paramId = 0) : base (_paramId)
		{
			
		}

		public JsonLiveDataSample ()
		{
		}

		/// <summary>
		/// Copies all four sensor values, including timestamp; isBookmark stays false.
		/// </summary>
		public JsonLiveDataSample (JsonSensorUpdate jsonSensorUpdate) : base ()
		{
			this.paramId = jsonSensorUpdate.paramId;
			this.text = jsonSensorUpdate.text;
			this.number = jsonSensorUpdate.number;
			this.timestamp = jsonSensorUpdate.timestamp;
		}
	}

	public class SystemInfo
	{
		public SystemDiagnosticInfo DiagnosticInformation { get; set; }

		public string SystemName { get; set; }

		public SystemInfo ()
		{
		}

		public SystemInfo (string _systemName, SystemDiagnosticInfo _diagnosticInformation)
		{
			DiagnosticInformation = _diagnosticInformation;
			SystemName = _systemName;
		}
	}



	public class JsonSensorDefinition
	{
		public string name;
		public string unit_english;
		public string unit_metric;
		public double min;
		public double max;
		public double user_defined_min;
		public double user_defined_max;
		public double observed_min;
		public double observed_max;
		public string observed_min_text;
		public string observed_max_text;
		public string group;
		public UInt16 paramId;
		public bool isGraphable;
		public int sensorSortPosition;

		public JsonSensorDefinition ()
		{
			sensorSortPosition = -1;
		}

		public JsonSensorDefinition (ResponseSensor ae_sensor)
		{
			name = ae_sensor.name;
			unit_english = ae_sensor.unit_english;
			unit_metric = ae_sensor.unit_metric;
			group = ae_sensor.group;
			// index must parse as an unsigned 16-bit integer or the constructor throws. By
			// contrast, min and max fall back to 0.0 when they cannot be parsed.
			paramId = UInt16.Parse (ae_sensor.index);
			isGraphable = ae_sensor.IsGraphable ();
			if (!double.TryParse (ae_sensor.min, out min)) {
				min = 0.0;
			}
			if (!double.TryParse (ae_sensor.max, out max)) {
				max = 0.0;
			}
			// The user-defined and observed ranges all start as copies of the parsed range; for
			// example, min "0" and max "8000" give 0.0 to 8000.0 for each. The observed text
			// fields start empty.
			user_defined_min = min;
			user_defined_max = max;
			observed_min = min;
			observed_max = max;

			observed_min_text = string.Empty;
			observed_max_text = string.Empty;
			sensorSortPosition = -1;
		}
	}

	/// <summary>
	/// Json system diagnostic info.
	/// </summary>
	[JsonObject]
	public class SystemDiagnosticInfo
	{
		public int max_active_sensor_limit;
		public List<JsonSensorDefinition> sensors;
		public List<ResponseActuation> actuations;
		public List<ResponseSystemTest> system_tests;
		public bool supported_enhanced_freezeframes;
		public bool supported_requesting_cleared_codes;
		public bool supported_requesting_history_codes;
		public bool supported_requesting_nrscc;

		public SystemDiagnosticInfo ()
		{
			max_active_sensor_limit = 0;
			supported_enhanced_freezeframes = false;
			supported_requesting_cleared_codes = false;
			supported_requesting_history_codes = false;
			supported_requesting_nrscc = false;
			sensors = new List<JsonSensorDefinition> ();
			actuations = new List<ResponseActuation> ();
			system_tests = new List<ResponseSystemTest> ();
		}

		public SystemDiagnosticInfo (ConnectVehicleResponse connectedVehicleResponse)
		{
			// Each flag is true only for the exact string "true". The first three strings must be
			// non-null, while a null supported_requesting_nrscc simply gives false.
			this.supported_enhanced_freezeframes = connectedVehicleResponse.supported_enhanced_freezeframes.Equals ("true") ? true : false;
			this.supported_requesting_cleared_codes = connectedVehicleResponse.supported_requesting_cleared_codes.Equals ("true") ? true : false;
			this.supported_requesting_history_codes = connectedVehicleResponse.supported_requesting_history_codes.Equals ("true") ? true : false;
			this.supported_requesting_nrscc = connectedVehicleResponse.supported_requesting_nrscc != null ?
                                                  connectedVehicleResponse.supported_requesting_nrscc.Equals ("true") ?
                                                  true : false : false;
			this.max_active_sensor_limit = connectedVehicleResponse.max_active_sensor_limit;
			// actuations and system_tests take the response's lists as they are, while sensors are
			// converted one by one below. The response's sensors list must be non-null.
			actuations = connectedVehicleResponse.actuations;
			system_tests = connectedVehicleResponse.system_tests;
			sensors = new List<JsonSensorDefinition> ();
			foreach (ResponseSensor aeSensor in connectedVehicleResponse.sensors) {
				sensors.Add (new JsonSensorDefinition (aeSensor));
			}
		}
	}

	/// <summary>
	/// Json mil information.
	/// </summary>
	[JsonObject]
	public class JsonMilInformation
	{
		public JsonMilInformation ()
		{
			this.milInformation = new List<JsonNVUInformation> ();
			this.milStatus = "Unknown";
		}


		/// <summary>
		/// Unlike the parameterless constructor, this one leaves milStatus null when no entry is
		/// named "MIL Status".
		/// </summary>
		public JsonMilInformation (RetrieveMilInfoResponse source)
		{
			var milResults = new List<JsonNVUInformation> ();
			// An entry named exactly "MIL Status" becomes milStatus and is left out of
			// milInformation. All other entries keep their order, and if several entries match,
			// the last one wins.
			foreach (var nvu in source.milResults) {
				if (nvu.name.Equals ("MIL Status"))
					milStatus = nvu.value;
				else
					milResults.Add (nvu);
			}
			milInformation = milResults;
		}

		public string milStatus { get; set; }

		public List<JsonNVUInformation> milInformation { get; set; }
	}

	/// <summary>
	/// Json monitor set.
	/// </summary>
	[JsonObject]
	public class JsonMonitorSet:JsonEmissionMonitors
	{
		/// <summary>
		/// this() creates the two monitor lists and OnboardTestResults before any items are added.
		/// </summary>
		public JsonMonitorSet (OnboardTestInformationResponse obdTestInfoResp) : this ()
		{
			foreach (var item in obdTestInfoResp.im_monitors) {
				var monitor = new JsonEmissionMonitor () { Title = item.title, Status = item.status };
				// Titles containing "misfire", "fuel system" or "comprehensive component", in any
				// letter case, go to Continuous; a title such as "Catalyst" goes to NonContinuous.
				if ((item.title.ToLower ().Contains ("misfire")) ||
				   (item.title.ToLower ().Contains ("fuel system")) ||
				   (item.title.ToLower ().Contains ("comprehensive component"))) {
					Continuous.Add (monitor);
				} else {
					NonContinuous.Add (monitor);
				}

			}
			foreach (var item in obdTestInfoResp.monitor_results) {
				OnboardTestResults.Add (new OnboardTestResult (item));
			}
		}

		public List<OnboardTestResult> OnboardTestResults {
			get;
			set;
		}

		public JsonMonitorSet () : base ()
		{
			OnboardTestResults = new List<OnboardTestResult> ();
		}
	}


	/// <summary>
	/// Onboard test result.
	/// </summary>
	[JsonObject]
	public class OnboardTestResult
	{
		public OnboardTestResult ()
		{

		}

		public OnboardTestResult (BelroVio.OnboardTestResult obdTestResult)
		{
			TestId = obdTestResult.tid;
			ComponentId = obdTestResult.cid;
			Value = obdTestResult.value;
			Min = obdTestResult.min;
			Max = obdTestResult.max;
			Units = obdTestResult.units;
		}

		public string TestId {
			get;
			set;
		}

		public string ComponentId {
			get;
			set;
		}

		public string Value {
			get;
			set;
		}

		public string Min {
			get;
			set;
		}

		public string Max {
			get;
			set;
		}

		public string Units {
			get;
			set;
		}
	}

	[JsonObject]
	public class JsonEmissionMonitors
	{
		public JsonEmissionMonitors ()
		{
			Continuous = new List<JsonEmissionMonitor> ();
			NonContinuous = new List<JsonEmissionMonitor> ();
		}

		/// <summary>
		/// Copies the library's monitor status into the lists made by this(), non-continuous
		/// monitors first.
		/// </summary>
		public JsonEmissionMonitors (Diag.Obd2.ObdMonitorsStatus obdMonitorStatus) : this ()
		{
			foreach (var monitor in obdMonitorStatus.NonContinuousMonitors) {
				NonContinuous.Add (new JsonEmissionMonitor (monitor));
			}
			foreach (var monitor in obdMonitorStatus.ContinuousMonitors) {
				Continuous.Add (new JsonEmissionMonitor (monitor));
			}
		}

		public List<JsonEmissionMonitor> Continuous { get; set; }

		public List<JsonEmissionMonitor> NonContinuous { get; set; }
	}



	[JsonObject]
	public class JsonEmissionMonitor
	{
		public JsonEmissionMonitor ()
		{

		}

		public JsonEmissionMonitor (Diag.Obd2.EmissionMonitor emissionMonitor)
		{
			Title = emissionMonitor.Name;
			Status = emissionMonitor.Status;
		}

		public string Title { get; set; }

		public string Status { get; set; }
	}

	/// <summary>
	/// Json trouble code record.
	/// </summary>
	[JsonObject]
	public class JsonTroubleCodeRecord
	{
		public JsonTroubleCodeRecord ()
		{
			this.troubleCode = new JsonTroubleCode ();
			this.freezeFrames = new List<JsonFreezeFrameRecord> ();
			this.infoList = new List<JsonDtcInfoParam> ();
		}

		public JsonTroubleCodeRecord (ResponseDtc source)
		{
			// Splits a title such as "P0300 Random Misfire" at its first space into code "P0300"
			// and title "Random Misfire". A title of five characters or fewer gets two spaces
			// appended so a space is found; "P0300" gives code "P0300" and an empty title. A
			// longer title with no space is cut at index 5, and the character at that index is
			// dropped.
			var rawLine1 = source.title.Length > 5 ? source.title : source.title + "  ";
			var firstSpace = rawLine1.IndexOf (' ');
			if (firstSpace < 0) {
				firstSpace = 5;
			}
			var code = rawLine1.Substring (0, firstSpace);
			var title = rawLine1.Substring (firstSpace + 1).Trim ();
			var status = string.Empty;
			var symptom = string.Empty;

			this.infoList = new List<JsonDtcInfoParam> ();
			foreach (var rawLine in source.information_list) {
				var info = new JsonDtcInfoParam ();
				// Each information line is split at its first colon, with the value trimmed;
				// "Status: Pending" gives name "Status" and value "Pending". A line without a
				// colon becomes a name with an empty value.
				var colon = rawLine.IndexOf (':');
				if (colon < 0) {
					info.name = rawLine;
					info.value = "";
				} else {
					info.name = rawLine.Substring (0, colon);
					info.value = rawLine.Substring (colon + 1).Trim ();
				}
				// Status and symptom are matched by name, ignoring case. The status value goes
				// into the trouble code. The symptom keeps only its first two characters, so a
				// symptom value must be at least two characters long.
				if (info.name.Equals ("status", StringComparison.InvariantCultureIgnoreCase)) {
					status = info.value;
				}
				if (info.name.Equals ("symptom", StringComparison.InvariantCultureIgnoreCase)) {
					symptom = info.value.Substring (0, 2);
				}
				this.infoList.Add (info);
			}
			this.troubleCode = new JsonTroubleCode (code, title, status, symptom);

			this.freezeFrames = new List<JsonFreezeFrameRecord> ();
			// Freeze frame sensor lines use the same colon split. Each frame keeps its title, and
			// its number stays 0.
			foreach (var ffStr in source.freeze_frame_list) {
				var ff = new JsonFreezeFrameRecord () { title = ffStr.title, parameterList = new List<JsonFreezeFrameParam> () };
				foreach (var rawLine in ffStr.sensor_list) {
					var info = new JsonFreezeFrameParam ();
					var colon = rawLine.IndexOf (':');
					if (colon < 0) {
						info.name = rawLine;
						info.value = "";
					} else {
						info.name = rawLine.Substring (0, colon);
						info.value = rawLine.Substring (colon + 1).Trim ();
					}
					ff.parameterList.Add (info);
				}
				this.freezeFrames.Add (ff);
			}
		}

		/// <summary>
		/// Gets the trouble code records from trouble code list.
		/// </summary>
		/// <returns>The trouble code records from trouble code list.</returns>
		/// <param name="troubleCodes">Trouble codes.</param>
		public static List<JsonTroubleCodeRecord> GetTroubleCodeRecordsFromTroubleCodeList (List<JsonTroubleCode> troubleCodes)
		{
			var retVal = new List<JsonTroubleCodeRecord> ();
			foreach (var troubleCode in troubleCodes) {
				var jsonTroubleCodeRecord = new JsonTroubleCodeRecord () {
					troubleCode = troubleCode
				};
				// A status containing "permanent", in any case, gets an extra explanatory Note
				// entry; status must be non-null. The default constructor has already created an
				// empty infoList and freezeFrames for each record.
				if (troubleCode.status.ToLower ().Contains ("permanent")) {
					jsonTroubleCodeRecord.infoList.Add (new JsonDtcInfoParam () {
						name = "Note",
						value = "Permanent DTCs shall be stored in non-volatile memory (NVRAM) and may not be erased by any diagnostic services (generic or enhanced) or by disconnecting power to the ECU"
					});
				}
				retVal.Add (jsonTroubleCodeRecord);
			}
			return retVal;
		}

		public JsonTroubleCode troubleCode { get; set; }

		public List<JsonFreezeFrameRecord> freezeFrames { get; set; }

		public List<JsonDtcInfoParam> infoList { get; set; }
	}

	/// <summary>
	/// Json freeze frame record.
	/// </summary>
	[JsonObject]
	public class JsonFreezeFrameRecord
	{
		public JsonFreezeFrameRecord ()
		{
			parameterList = new List<JsonFreezeFrameParam> ();
		}

		public List<JsonFreezeFrameParam> parameterList { get; set; }

		public string title { get; set; }

		public int number { get; set; }
	}

	/// <summary>
	/// Json retrieve systems with dtcs result.
	/// </summary>
	public class JsonRetrieveSystemsWithDtcsResult
	{
		public bool Result {
			get;
			set;
		}

		public string Status {
			get;
			set;
		}

		public List<JsonSystemTroubleCodes> Systems {
			get;
			set;
		}

		public JsonRetrieveSystemsWithDtcsResult ()
		{
		}
	}

	[JsonObject]

	public class JsonParameterData
	{
		public UInt16 ParamId { get; set; }

		public string Number { get; set; }

		public string Text { get; set; }

		public JsonParameterData ()
		{
		}
	}
}

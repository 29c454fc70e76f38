/*
 * Routes vehicle-communication requests from the JavaScript side to the vehicle interface and
 * returns each result to JavaScript under the same event name. Most requests follow one pattern:
 * when VehicleInterface is null, an ExecutionFailed status is used instead of a call; otherwise
 * the interface method is awaited, and its status and optional JSON payload are wrapped in a
 * JsonResponse. Some requests also post cloud log events or update the shared VehicleInfo model
 * and the live-data parameter list. Requests that read trouble codes and MIL data share the
 * _jsonCurrentScanData field, so the order of those calls decides when a scan record is saved and
 * posted.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using VehicleDiagnostics;
using VehicleDiagnostics.BelroVio;
using VehicleDiagnostics.Defines;

namespace JalvoRix.JSCOM
{
    public partial class JavaScriptHandle
    {
        /// <summary>
        /// Dispatches on eventObj.eventName, and eventObj.data carries the request argument as a
        /// string: a system name, a plain number, a scan range, or JSON to be deserialized. An
        /// unknown event name matches no case, so nothing is called and no reply is sent. Every
        /// case except vcomm_cancel_current_process ends by calling CallJavaScriptEvent with its
        /// own event name.
        /// </summary>
        public async Task invokeCS(EventObject eventObj)
        {
            // All case sections share one scope, so a local declared in one case can be assigned
            // and reused in a later case, as the fuel-status and emission-cycle cases do.
            switch (eventObj.eventName)
            {
                // Connects to the system named in eventObj.data and returns the system's
                // diagnostic description as JSON.
                case "vcomm_connect_vehicle":

                    (ResponseStatus, SystemDiagnosticInfo) connectToVehicleResponse;
                    // With no interface, the failure status is paired with null info. The code
                    // below handles that null by sending null data and storing null
                    // SystemInformation.
                    if (VehicleInterface == null)
                        connectToVehicleResponse = (new ResponseStatus(ResponseStatusCode.ExecutionFailed), null);
                    else
                        connectToVehicleResponse = await VehicleInterface.ConnectToVehicleAsync(eventObj.data);

                    // The reply's status comes from the connect status. Its data is the serialized
                    // SystemDiagnosticInfo, or null when none came back.
                    JsonResponse response = new JsonResponse(connectToVehicleResponse.Item1);
                    response.data = connectToVehicleResponse.Item2 == null ? null : connectToVehicleResponse.Item2.ToJson();

                    // Both values are stored on the shared VehicleInfo even when the connect
                    // fails. Later actuation, system-test and disconnect logs read SystemName and
                    // SystemInformation from here.
                    JalvoRix.Model.VehicleInfo.SystemName = eventObj.data;
                    JalvoRix.Model.VehicleInfo.SystemInformation = connectToVehicleResponse.Item2;

                    // Analytics tracking is skipped for any system name containing "Generic". The
                    // match is case-sensitive, so "generic" is still tracked.
                    if (!eventObj.data.Contains("Generic"))
                    {
                        // Sends the connect result, its message, the system name and the
                        // _quickScan flag to two tracking calls, awaited one after the other.
                        await TrackConnectToSystemResultAsync("connect_system", connectToVehicleResponse.Item1.Result, connectToVehicleResponse.Item1.Message, eventObj.data, _quickScan);
                        await TrackConnectToSystemForMakeAsync(connectToVehicleResponse.Item1.Result, connectToVehicleResponse.Item1.Message, eventObj.data, _quickScan);
                    }

                    // The blank-name check looks only at the first system test, and only when the
                    // list exists and is non-empty. A null list or an empty list skips the log.
                    if(connectToVehicleResponse.Item2?.system_tests != null && connectToVehicleResponse.Item2.system_tests.Count > 0 && connectToVehicleResponse.Item2.system_tests[0].name.Equals(string.Empty))
                    {
                        // log event to know the times when the system has blank system test names
                        await new JalvoRix.Model.CloudEventLogInfo("system_test_name_blank")
                            .Add("make", JalvoRix.Model.VehicleInfo.Make)
                            .Add("model", JalvoRix.Model.VehicleInfo.Model)
                            .Add("year", JalvoRix.Model.VehicleInfo.Year)
                            .Add("vin", JalvoRix.Model.VehicleInfo.TruncatedVIN)
                            .Add("system", eventObj.data)
                            .Add("vehicle_desc", $"{JalvoRix.Model.VehicleInfo.Year} {JalvoRix.Model.VehicleInfo.Make} {JalvoRix.Model.VehicleInfo.Model} {eventObj.data}")
                            .Add("vci_version", JalvoRix.Model.CloudEventLogInfo.VciVersion)
                            .PostCloudLogEvent();
                    }

                    // The reply is sent after tracking and logging finish, so JavaScript gets the
                    // connect result only once those awaits have completed.
                    await CallJavaScriptEvent("vcomm_connect_vehicle", response);
                    break;
                // Returns the global system tests wrapped in a JsonGlobalSystemTestInfo payload
                // instead of a bare list.
                case "vcomm_retrieve_global_system_tests":
                    JsonGlobalSystemTestInfo jsonGlobalSystemTestInfo = new JsonGlobalSystemTestInfo();
                    (ResponseStatus, List<GlobalSystemTest>) globalSystemTestResponse;
                    // A null interface gives a null test list, and that null goes into the payload
                    // unchanged.
                    if (VehicleInterface == null)
                        globalSystemTestResponse = (new ResponseStatus(ResponseStatusCode.ExecutionFailed), null);
                    else
                        globalSystemTestResponse = await VehicleInterface.RetrieveGlobalSystemTestsAsync();

                    // Both the list and the status message go into the payload, so a failure
                    // reason reaches JavaScript inside data.
                    jsonGlobalSystemTestInfo.global_system_tests = globalSystemTestResponse.Item2;
                    jsonGlobalSystemTestInfo.global_system_test_message = globalSystemTestResponse.Item1.Message;

                    // The reply status is built from the constant true and not from the interface
                    // status, so success or failure has to be read from global_system_test_message
                    // in the payload.
                    await CallJavaScriptEvent("vcomm_retrieve_global_system_tests", new JsonResponse(true) { data = jsonGlobalSystemTestInfo.ToJson() });
                    break;
                // Disconnects from the vehicle, logs the result, then resets the shared vehicle
                // info.
                case "vcomm_disconnect_vehicle":
                    // This case and those below set an explicit "Vehicle Interface is null"
                    // message on the fallback status; the tuple-returning cases above leave the
                    // message unset.
                    ResponseStatus disconnectResponse;
                    if (VehicleInterface == null)
                    {
                        disconnectResponse = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        disconnectResponse.Message = "Vehicle Interface is null";
                    }
                    else
                        disconnectResponse = await VehicleInterface.DisconnectFromVehicleAsync();

                    // The log reads VehicleInfo.SystemName before InitVehicleInfo runs, so it
                    // records the system that was connected. Swapping these two steps would log
                    // the reset value.
                    await new JalvoRix.Model.CloudEventLogInfo("disconnect_system", disconnectResponse.Result)
                            .Add("error_message", disconnectResponse.Message)
                            .Add("system", JalvoRix.Model.VehicleInfo.SystemName)
                            .PostCloudLogEvent();

                    // Runs whether the disconnect succeeded or failed, so the app always drops its
                    // stored system name and info after this request.
                    JalvoRix.Model.VehicleInfo.InitVehicleInfo();

                    // The disconnect status is sent back unchanged, including the null-interface
                    // message.
                    await CallJavaScriptEvent("vcomm_disconnect_vehicle", new JsonResponse(disconnectResponse));
                    break;
                // Reads trouble codes using options deserialized from JSON. When scan records are
                // enabled, it also starts a scan record that the MIL read finishes.
                case "vcomm_read_dtc_information":
                    // The options object is read later for logging and for the record's scan type,
                    // so data that deserializes to null would fail at those reads.
                    ScanningOptions scanningOptions = JsonConvert.DeserializeObject<ScanningOptions>(eventObj.data);
                    (ResponseStatus, List<JsonSystemTroubleCodes>) readTroubleCodeResponse;
                    // With no interface, the code list is null, and the code below turns that into
                    // empty data and a null dtc_count.
                    if (VehicleInterface == null)
                        readTroubleCodeResponse = (new ResponseStatus(ResponseStatusCode.ExecutionFailed), null);
                    else
                        readTroubleCodeResponse = await VehicleInterface.ReadTroubleCodeInformationAsync(scanningOptions);

                    // Unlike the other cases, a missing code list becomes an empty string here
                    // instead of null.
                    string readResult;
                    readResult = readTroubleCodeResponse.Item2 == null ? string.Empty : readTroubleCodeResponse.Item2.ToJson();

                    // Status and data are built now but sent last, after logging and scan-record
                    // setup.
                    JsonResponse readTroubleCodeJsonResponse = new JsonResponse(readTroubleCodeResponse.Item1);
                    readTroubleCodeJsonResponse.data = readResult;

                    // The log maps the three option flags to strings: isVehicleWideScan true gives
                    // "all", false gives "current"; the other two give "true" or "false".
                    await new JalvoRix.Model.CloudEventLogInfo("retrieve_dtcs", readTroubleCodeResponse.Item1.Result)
                        .Add("error_message", readTroubleCodeResponse.Item1.Message)
                        .Add("system", VehicleInterface?.ConnectedSystem)
                        .Add("scan_range", !scanningOptions.isVehicleWideScan ? "current" : "all")
                        .Add("enhanced_freeze_frame", !scanningOptions.readEnhancedFreezeFrame ? "false" : "true")
                        .Add("read_nrscc", !scanningOptions.scanNotRanSinceCodesClearedDtcs ? "false" : "true")
                        .Add("dtc_count", readTroubleCodeResponse.Item2?.Count.ToString())
                        .PostCloudLogEvent();

                    // Clearing the field first drops any record left over from an earlier read. A
                    // failed read then cannot cause the next MIL read to post stale codes.
                    _jsonCurrentScanData = null;
                    // A record is started only when the status code is 0 and _saveDtcScanRecords
                    // is set. The record is completed, stored and posted by
                    // vcomm_read_mil_information.
                    if(readTroubleCodeResponse.Item1.Code == 0 && _saveDtcScanRecords)
                    {
                        // The record takes the returned code list and the VIN from the shared
                        // vehicle info.
                        _jsonCurrentScanData = new JsonTroubleCodeScanRecord(readTroubleCodeResponse.Item2, JalvoRix.Model.VehicleInfo.VIN);
                        // A single-system scan is labelled with the connected system name; a
                        // vehicle-wide scan is labelled "Vehicle Wide".
                        _jsonCurrentScanData.scanType = !scanningOptions.isVehicleWideScan ? VehicleInterface.ConnectedSystem : "Vehicle Wide";
                    }

                    // The DTC reply is sent while the scan record is still pending. JavaScript has
                    // to request MIL information next for the record to be saved.
                    await CallJavaScriptEvent("vcomm_read_dtc_information", readTroubleCodeJsonResponse);
                    break;
                // Reads MIL information, adds a scan-time entry, and completes any scan record
                // that the trouble-code read started.
                case "vcomm_read_mil_information":

                    (ResponseStatus, JsonMilInformation) readMilResponse;
                    // With no interface, the MIL data is null. The null-conditional below then
                    // skips the scan-time entry, and the reply data is null.
                    if (VehicleInterface == null)
                        readMilResponse = (new ResponseStatus(ResponseStatusCode.ExecutionFailed), null);
                    else
                        readMilResponse = await VehicleInterface.RetrieveMilInformationAsync().ConfigureAwait(false);

                    // Appends a name/value/unit entry for the current UTC time in the format
                    // yyyy-MM-ddTHH:mm:ssZ. It is part of the MIL data sent to JavaScript and
                    // stored in the scan record.
                    readMilResponse.Item2?.milInformation.Add(new JsonNVUInformation() { name = "Scan Time", value = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ"), unit = "Utc"});

                    // The reply's status and data are fixed here, before the scan record is
                    // handled.
                    JsonResponse readMilJsonResponse = new JsonResponse(readMilResponse.Item1);
                    readMilJsonResponse.data = readMilResponse.Item2 == null ? null : readMilResponse.Item2.ToJson();

                    // If building a dtc scan record then add mil data to the record
                    // Mil records are saved in the dtc scan records for joining
                    // under the hood when getting the data for a DtcScanRecord call back
                    // to JavaScript.
                    if (_jsonCurrentScanData != null)
                    {
                        // When no MIL data came back, an empty JsonMilInformation is attached, so
                        // the stored record never has null milValues.
                        _jsonCurrentScanData.milValues = readMilResponse.Item2 == null ? new JsonMilInformation() : readMilResponse.Item2;
                        // The record is added to the data manager before it is posted to
                        // JavaScript. It is the same object that is then serialized.
                        _dataMngr.AddDtcScanRecord(_jsonCurrentScanData);

                        // Scan has been processed so send it to js so it can maybe save it.
                        await CallJavaScriptEvent("vcomm_post_dtc_scan_record_event", new JsonResponse(_jsonCurrentScanData.ToJson()));
                        // Clearing the field makes each scan record post only once. A second MIL
                        // read without a new trouble-code read posts nothing.
                        _jsonCurrentScanData = null;
                    }

                    // The MIL reply is sent after the scan-record event, so JavaScript sees the
                    // record event first.
                    await CallJavaScriptEvent("vcomm_read_mil_information", readMilJsonResponse);
                    break;
                // Clears trouble codes for the requested range, records a clear-codes scan record
                // when enabled, and logs the result.
                case "vcomm_clear_dtc_information":
                    // issEventObj holds this request only while the case runs. It is set back to
                    // null after logging, just before the reply.
                    issEventObj = eventObj;
                    // The range is lowercased, and the literal text "null" in any case becomes
                    // "all". For example, "Current" becomes "current" and "NULL" becomes "all".
                    string clearDtcscanRange = !eventObj.data.ToLower().Equals("null") ? eventObj.data.ToLower() : "all";
                    // The same status object is both logged and returned, so its Code and Message
                    // reach both destinations.
                    ResponseStatus clearCodesResponse;
                    // With no interface, nothing is cleared. The failure status is still logged
                    // and returned with the range as computed above.
                    if (VehicleInterface == null)
                    {
                        clearCodesResponse = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        clearCodesResponse.Message = "Vehicle Interface is null";
                    }
                    else
                        clearCodesResponse = await VehicleInterface.ClearTroubleCodesAsync(clearDtcscanRange);

                    // Same condition as the trouble-code read: status code 0 and
                    // _saveDtcScanRecords set.
                    if(clearCodesResponse.Code == 0 && _saveDtcScanRecords)
                    {

                        // Scan has been processed so send it to js so it can maybe save it.
                        clearDtcscanRange = !clearDtcscanRange.Equals("all") ? VehicleInterface.ConnectedSystem : "Vehicle Wide";
                        // Unlike the trouble-code record, this one is created, stored, posted and
                        // cleared in one step and needs no follow-up MIL read.
                        _jsonCurrentScanData = new JsonClearCodesScanRecord(clearDtcscanRange, JalvoRix.Model.VehicleInfo.VIN);
                        // The clear record goes to the same data manager list as trouble-code scan
                        // records.
                        _dataMngr.AddDtcScanRecord(_jsonCurrentScanData);
                        // The scan-record event is sent before the clear_dtcs log and before the
                        // clear reply.
                        await CallJavaScriptEvent("vcomm_post_dtc_scan_record_event", new JsonResponse(_jsonCurrentScanData.ToJson()));
                        // Resetting the field stops a later MIL read from attaching MIL data to a
                        // clear record.
                        _jsonCurrentScanData = null;
                    }

                    // log clear codes event
                    await new JalvoRix.Model.CloudEventLogInfo("clear_dtcs", clearCodesResponse.Code)
                        .Add("error_message", clearCodesResponse.Message)
                        .Add("system", VehicleInterface?.ConnectedSystem)
                        .Add("clear_range", clearDtcscanRange)
                        .PostCloudLogEvent();

                    // Reset only after the vehicle call, the scan record and the log have all
                    // completed.
                    issEventObj = null;

                    // Returns the clear status itself. The range and record are not part of the
                    // reply.
                    await CallJavaScriptEvent("vcomm_clear_dtc_information", new JsonResponse(clearCodesResponse));
                    break;
                // Returns onboard test results as JSON, or null data when the interface is missing
                // or returns nothing.
                case "vcomm_retrieve_onboard_test_information":
                    (ResponseStatus, JsonMonitorSet) onboardTestResponse;
                    // Uses the plain fallback pattern, with no logging or shared state.
                    if (VehicleInterface == null)
                        onboardTestResponse = (new ResponseStatus(ResponseStatusCode.ExecutionFailed), null);
                    else
                        onboardTestResponse = await VehicleInterface.RetrieveOnboardTestInformationAsync();

                    // The status comes straight from the interface call or the fallback.
                    JsonResponse onboardTestJsonResponse = new JsonResponse(onboardTestResponse.Item1);
                    onboardTestJsonResponse.data = onboardTestResponse.Item2 == null ? null : onboardTestResponse.Item2.ToJson();

                    // Reply sent under the request's own event name.
                    await CallJavaScriptEvent("vcomm_retrieve_onboard_test_information", onboardTestJsonResponse);
                    break;
                // Returns O2 sensor test results as a JSON list.
                case "vcomm_retrieve_o2_test_results":
                    (ResponseStatus, List<JsonO2TestResults>) o2TestResultsResponse;
                    // A null interface gives null results, which become null data.
                    if (VehicleInterface == null)
                        o2TestResultsResponse = (new ResponseStatus(ResponseStatusCode.ExecutionFailed), null);
                    else
                        o2TestResultsResponse = await VehicleInterface.RetrieveO2TestResultsAsync();

                    // Data is null when the list is null. An empty list is still serialized.
                    JsonResponse o2TestResultsJsonResponse = new JsonResponse(o2TestResultsResponse.Item1);
                    o2TestResultsJsonResponse.data = o2TestResultsResponse.Item2 == null ? null : o2TestResultsResponse.Item2.ToJson();

                    // Reply sent under the request's own event name.
                    await CallJavaScriptEvent("vcomm_retrieve_o2_test_results", o2TestResultsJsonResponse);
                    break;
                // Returns in-use performance tracking values as a list of name/value entries.
                case "vcomm_retrieve_performance_tracking_results":
                    (ResponseStatus, List<JsonNVInformation>) inUsePerformanceDataResponse;
                    // This tuple local is assigned again by the fuel-status case below.
                    if (VehicleInterface == null)
                        inUsePerformanceDataResponse = (new ResponseStatus(ResponseStatusCode.ExecutionFailed), null);
                    else
                        inUsePerformanceDataResponse = await VehicleInterface.RetrieveInPerformanceTrackingAsync();

                    // Data is the serialized list, or null when no list came back.
                    JsonResponse inUsePerformanceDataJsonResponse = new JsonResponse(inUsePerformanceDataResponse.Item1);
                    inUsePerformanceDataJsonResponse.data = inUsePerformanceDataResponse.Item2 == null ? null : inUsePerformanceDataResponse.Item2.ToJson();

                    // Reply sent under the request's own event name.
                    await CallJavaScriptEvent("vcomm_retrieve_performance_tracking_results", inUsePerformanceDataJsonResponse);
                    break;
                // Reuses the performance-tracking tuple local, which works because
                // RetrieveFuelSystemStatusAsync returns the same tuple type.
                case "vcomm_retrieve_fuel_system_status":
                    // Both branches assign the reused local, so it is definitely assigned before
                    // it is read below.
                    if (VehicleInterface == null)
                        inUsePerformanceDataResponse = (new ResponseStatus(ResponseStatusCode.ExecutionFailed), null);
                    else
                        inUsePerformanceDataResponse = await VehicleInterface.RetrieveFuelSystemStatusAsync();

                    // Builds its own response object, so the performance-tracking reply is not
                    // affected.
                    JsonResponse fuelStatusJsonResponse = new JsonResponse(inUsePerformanceDataResponse.Item1);
                    fuelStatusJsonResponse.data = inUsePerformanceDataResponse.Item2 == null ? null : inUsePerformanceDataResponse.Item2.ToJson();

                    // Reply sent under the request's own event name.
                    await CallJavaScriptEvent("vcomm_retrieve_fuel_system_status", fuelStatusJsonResponse);
                    break;
                // Returns module information as JSON.
                case "vcomm_retrieve_module_information":
                    (ResponseStatus, JsonModuleInformation) moduleInformationResponse;
                    // A null interface gives null module information, which becomes null data.
                    if (VehicleInterface == null)
                        moduleInformationResponse = (new ResponseStatus(ResponseStatusCode.ExecutionFailed), null);
                    else
                        moduleInformationResponse = await VehicleInterface.RetrieveModuleInformationAsync();

                    // Status and data are built the same way as in the other retrieval cases.
                    JsonResponse moduleInformationJsonResponse = new JsonResponse(moduleInformationResponse.Item1);
                    moduleInformationJsonResponse.data = moduleInformationResponse.Item2 == null ? null : moduleInformationResponse.Item2.ToJson();

                    // Reply sent under the request's own event name.
                    await CallJavaScriptEvent("vcomm_retrieve_module_information", moduleInformationJsonResponse);
                    break;
                // Returns emission monitor status as JSON. The local declared here is reused by
                // the per-cycle case.
                case "vcomm_retrieve_emission_monitors":
                    (ResponseStatus, JsonEmissionMonitors) emissionMonitorsResponse;
                    // A null interface gives null monitor data, which becomes null data.
                    if (VehicleInterface == null)
                        emissionMonitorsResponse = (new ResponseStatus(ResponseStatusCode.ExecutionFailed), null);
                    else
                        emissionMonitorsResponse = await VehicleInterface.RetrieveEmissionMonitorInformationAsync();

                    // Data is null when no monitor data came back.
                    JsonResponse emissionMonitorsJsonResponse = new JsonResponse(emissionMonitorsResponse.Item1);
                    emissionMonitorsJsonResponse.data = emissionMonitorsResponse.Item2 == null ? null : emissionMonitorsResponse.Item2.ToJson();

                    // Reply sent under the request's own event name.
                    await CallJavaScriptEvent("vcomm_retrieve_emission_monitors", emissionMonitorsJsonResponse);
                    break;

                // Returns emission monitor status for the current drive cycle, using the same
                // tuple local as the case above.
                case "vcomm_retrieve_emission_monitors_cycle":
                    // Both branches assign the local, so its earlier value from another case is
                    // never read here.
                    if (VehicleInterface == null)
                        emissionMonitorsResponse = (new ResponseStatus(ResponseStatusCode.ExecutionFailed), null);
                    else
                        emissionMonitorsResponse = await VehicleInterface.RetrieveEmissionMonitorInformationThisCycleAsync();

                    // A separate response object keeps this reply apart from the all-time monitor
                    // reply.
                    JsonResponse emissionMonitorsJsonResponse2 = new JsonResponse(emissionMonitorsResponse.Item1);
                    emissionMonitorsJsonResponse2.data = emissionMonitorsResponse.Item2 == null ? null : emissionMonitorsResponse.Item2.ToJson();

                    // Reply sent under the request's own event name.
                    await CallJavaScriptEvent("vcomm_retrieve_emission_monitors_cycle", emissionMonitorsJsonResponse2);
                    break;

                // Reports whether per-cycle monitors are supported, without calling the vehicle
                // interface.
                case "vcomm_emission_monitors_cycle_support":
                    // The flag is a fixed false, so this case replies with a false status and data
                    // "false".
                    bool emissionMonitosrCycleSupport = false;
                    // Uses the bool constructor of JsonResponse, so the reply status comes from
                    // the flag.
                    JsonResponse emissionMonitorsCycleSupportJsonResponse = new JsonResponse(emissionMonitosrCycleSupport);
                    // Data mirrors the flag as the text "true" or "false".
                    emissionMonitorsCycleSupportJsonResponse.data = !emissionMonitosrCycleSupport ? "false" : "true";
                    // Reply sent under the request's own event name.
                    await CallJavaScriptEvent("vcomm_emission_monitors_cycle_support", emissionMonitorsCycleSupportJsonResponse);
                    break;
                // Starts an actuation using an index and value deserialized from JSON, then logs
                // the start.
                case "vcomm_actuation_start":
                    // index is also used below to look up the actuation's name in the stored
                    // SystemInformation.
                    JsonActuationInfo jsonActuationInfo = JsonConvert.DeserializeObject<JsonActuationInfo>(eventObj.data);

                    // The same status is logged and returned to JavaScript.
                    ResponseStatus actuationResponse;
                    // With no interface, no actuation starts, but the start is still logged with
                    // the failure status.
                    if (VehicleInterface == null)
                    {
                        actuationResponse = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        actuationResponse.Message = "Vehicle Interface is null";
                    }
                    else
                        actuationResponse = await VehicleInterface.ActivateActuationAsync(jsonActuationInfo.index, jsonActuationInfo.value);

                    // log event start actuation
                    JalvoRix.Model.CloudEventLogInfo startActuationLogInfo = new JalvoRix.Model.CloudEventLogInfo("start_actuation", actuationResponse.Result)
                            .Add("error_message", actuationResponse.Message)
                            .Add("name", JalvoRix.Model.VehicleInfo.SystemInformation != null && JalvoRix.Model.VehicleInfo.SystemInformation.actuations.Count > jsonActuationInfo.index ? JalvoRix.Model.VehicleInfo.SystemInformation.actuations[(int)jsonActuationInfo.index].name : string.Empty )
                            .Add("system", JalvoRix.Model.VehicleInfo.SystemName);
                    if (JalvoRix.Model.VehicleInfo.SystemInformation != null)
                        startActuationLogInfo.Add("name", JalvoRix.Model.VehicleInfo.SystemInformation.actuations[(int)jsonActuationInfo.index].name);
                    // The log is built first and posted here, before the reply is sent.
                    await startActuationLogInfo.PostCloudLogEvent();

                    // Success or failure is carried by the actuation status.
                    JsonResponse jsonResponse2 = new JsonResponse(actuationResponse);
                    // Data is set to "true" whatever the outcome, so JavaScript must check the
                    // status to know whether the actuation started.
                    jsonResponse2.data = "true";

                    // Reply sent under the request's own event name.
                    await CallJavaScriptEvent("vcomm_actuation_start", jsonResponse2);
                    break;
                // Sends a new value to an already started actuation. No log is posted.
                case "vcomm_actuation_update":
                    // The same JSON shape as the start request supplies both index and value.
                    JsonActuationInfo jsonActuationInfo2 = JsonConvert.DeserializeObject<JsonActuationInfo>(eventObj.data);
                    // Holds the interface status or the null-interface fallback.
                    ResponseStatus actuationUpdateResponse;
                    // With no interface, nothing is updated and a failure is returned.
                    if (VehicleInterface == null)
                    {
                        actuationUpdateResponse = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        actuationUpdateResponse.Message = "Vehicle Interface is null";
                    }
                    else
                        actuationUpdateResponse = await VehicleInterface.UpdateActuationAsync(jsonActuationInfo2.index, jsonActuationInfo2.value);

                    // Returns the update status with no data.
                    await CallJavaScriptEvent("vcomm_actuation_update", new JsonResponse(actuationUpdateResponse));
                    break;
                // Stops one actuation. Only the index is taken from the JSON payload.
                case "vcomm_actuation_stop":
                    // Any value field in the JSON is ignored here.
                    ushort index = JsonConvert.DeserializeObject<JsonActuationInfo>(eventObj.data).index;
                    // Holds the interface status or the null-interface fallback.
                    ResponseStatus deactivateActuationResponse;
                    // With no interface, nothing is stopped and a failure is returned.
                    if (VehicleInterface == null)
                    {
                        deactivateActuationResponse = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        deactivateActuationResponse.Message = "Vehicle Interface is null";
                    }
                    else
                        deactivateActuationResponse = await VehicleInterface.DeactivateActuationAsync(index);

                    // Returns the stop status with no data.
                    await CallJavaScriptEvent("vcomm_actuation_stop", new JsonResponse(deactivateActuationResponse));
                    break;
                // Stops every running actuation, leaving sensors untouched.
                case "vcomm_actuation_stop_all":
                    // Holds the interface status or the null-interface fallback.
                    ResponseStatus stopAllActuationResponse;
                    // With no interface, nothing is stopped and a failure is returned.
                    if (VehicleInterface == null)
                    {
                        stopAllActuationResponse = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        stopAllActuationResponse.Message = "Vehicle Interface is null";
                    }
                    else
                        stopAllActuationResponse = await VehicleInterface.StopAllActuationsAsync();

                    // Returns the stop status with no data.
                    await CallJavaScriptEvent("vcomm_actuation_stop_all", new JsonResponse(stopAllActuationResponse));
                    break;
                // Stops actuations first and sensors second. The sensor stop runs only after a
                // successful actuation stop.
                case "vcomm_stop_all_actuations_and_sensors":
                    // This one local ends up holding either the actuation status or, after
                    // success, the sensor status.
                    ResponseStatus stopAllActuationsResponseStatus;
                    // With no interface, the failure status is returned.
                    if (VehicleInterface == null)
                    {
                        stopAllActuationsResponseStatus = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        stopAllActuationsResponseStatus.Message = "Vehicle Interface is null";
                    }
                    else
                        stopAllActuationsResponseStatus = await VehicleInterface.StopAllActuationsAsync();

                    // On an actuation failure, sensors stay active, the live-data list is kept,
                    // and the actuation failure is returned.
                    if (stopAllActuationsResponseStatus.Code == (int)ResponseStatusCode.Success)
                    {
                        // Overwrites the actuation status, so the reply reflects the sensor stop
                        // once actuations stopped.
                        stopAllActuationsResponseStatus = await VehicleInterface.StopAllSensorsAsync();
                        // The active parameter list is cleared whatever the sensor stop's outcome.
                        _liveDataManager?.RemoveAllParametersFromActiveParameterList();
                    }

                    // Returns whichever status the local holds last.
                    await CallJavaScriptEvent("vcomm_stop_all_actuations_and_sensors", new JsonResponse(stopAllActuationsResponseStatus));
                    break;
                // Starts the system test whose index is given as a number string in eventObj.data.
                case "vcomm_system_test_activate":
                    // Holds the interface status or the null-interface fallback.
                    ResponseStatus respStatus2;
                    // With no interface, the failure is still logged below.
                    if (VehicleInterface == null)
                    {
                        respStatus2 = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        respStatus2.Message = "Vehicle Interface is null";
                    }
                    else
                        respStatus2 = await VehicleInterface.ActivateSystemTestAsync(eventObj.data);

                    // log event activate system test
                    await new JalvoRix.Model.CloudEventLogInfo("activate_system_test", respStatus2.Result)
                        .Add("error_message", respStatus2.Message)
                        .Add("system", JalvoRix.Model.VehicleInfo.SystemName)
                        .Add("name", JalvoRix.Model.VehicleInfo.SystemInformation != null ? JalvoRix.Model.VehicleInfo.SystemInformation.system_tests[int.Parse(eventObj.data)].name : string.Empty)
                        .PostCloudLogEvent();

                    // Returns the activation status with no data.
                    await CallJavaScriptEvent("vcomm_system_test_activate", new JsonResponse(respStatus2));
                    break;
                // Stops the running system test. No index is needed.
                case "vcomm_system_test_deactivate":
                    // Holds the interface status or the null-interface fallback.
                    ResponseStatus respStatus3;
                    // With no interface, nothing is stopped and a failure is returned.
                    if (VehicleInterface == null)
                    {
                        respStatus3 = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        respStatus3.Message = "Vehicle Interface is null";
                    }
                    else
                        respStatus3 = await VehicleInterface.DeactivateSystemTestAsync();

                    // Returns the deactivation status with no data.
                    await CallJavaScriptEvent("vcomm_system_test_deactivate", new JsonResponse(respStatus3));
                    break;
                // Passes a user-input command, deserialized from JSON, to the running system test.
                case "vcomm_system_test_user_input":

                    // The whole command object is handed to the interface unchanged.
                    SystemTestUserInputCommand systemTestUserInputCommand = JsonConvert.DeserializeObject<SystemTestUserInputCommand>(eventObj.data);
                    // Holds the interface status or the null-interface fallback.
                    ResponseStatus systemTestUserInputUpdateResponse;
                    // With no interface, the input is dropped and a failure is returned.
                    if (VehicleInterface == null)
                    {
                        systemTestUserInputUpdateResponse = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        systemTestUserInputUpdateResponse.Message = "Vehicle Interface is null";
                    }
                    else
                        systemTestUserInputUpdateResponse = await VehicleInterface.SystemTestUserInputUpdateAsync(systemTestUserInputCommand);

                    // Returns the update status with no data.
                    await CallJavaScriptEvent("vcomm_system_test_user_input", new JsonResponse(systemTestUserInputUpdateResponse));
                    break;
                // Sends a combo-box selection to the running system test. The raw data string is
                // passed through.
                case "vcomm_system_test_combobox_selection":
                    // Holds the interface status or the null-interface fallback.
                    ResponseStatus comboBoxResponse;
                    // With no interface, the selection is dropped and a failure is returned.
                    if (VehicleInterface == null)
                    {
                        comboBoxResponse = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        comboBoxResponse.Message = "Vehicle Interface is null";
                    }
                    else
                        comboBoxResponse = await VehicleInterface.SystemTestComboBoxSelectionUpdateAsync(eventObj.data);

                    // Returns the selection status with no data.
                    await CallJavaScriptEvent("vcomm_system_test_combobox_selection", new JsonResponse(comboBoxResponse));
                    break;
                // Interrupts the interface's current operation when an interface exists.
                case "vcomm_cancel_current_process":
                    // Unlike every other case, no reply event is sent to JavaScript.
                    VehicleInterface?.InterruptCurrentProcess();
                    // Ends the cancel request with no reply.
                    break;
                // Activates a list of sensors given as a JSON array of indices, for example
                // "[3,7]".
                case "vcomm_activate_sensors":
                    // Every index sent by JavaScript is offered to the live-data manager first.
                    List<ushort> indexesToActivate = JsonConvert.DeserializeObject<List<ushort>>(eventObj.data);
                    // The manager returns the indices it added, and only those reach the vehicle.
                    // The list is null when there is no live-data manager.
                    List<ushort> indiciesAdded = _liveDataManager?.AddParametersToActiveParameterList(indexesToActivate);
                    // Holds the interface status or the null-interface fallback.
                    ResponseStatus activateSensorsResponse;
                    // With no interface, the indices may already be in the live-data list even
                    // though the vehicle call is skipped.
                    if (VehicleInterface == null)
                    {
                        activateSensorsResponse = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        activateSensorsResponse.Message = "Vehicle Interface is null";
                    }
                    else
                        activateSensorsResponse = await VehicleInterface.ActivateSensorsAsync(indiciesAdded);

                    // Returns the activation status with no data.
                    await CallJavaScriptEvent("vcomm_activate_sensors", new JsonResponse(activateSensorsResponse));
                    break;
                // Deactivates a list of sensors given as a JSON array of indices.
                case "vcomm_deactivate_sensors":
                    // The same list goes to both the vehicle and the live-data manager.
                    List<ushort> indicesToDeactivate = JsonConvert.DeserializeObject<List<ushort>>(eventObj.data);
                    // Holds the interface status or the null-interface fallback.
                    ResponseStatus deactivateSensorsResponse;
                    // With no interface, a failure is returned, but the indices are still removed
                    // below.
                    if (VehicleInterface == null)
                    {
                        deactivateSensorsResponse = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        deactivateSensorsResponse.Message = "Vehicle Interface is null";
                    }
                    else
                        deactivateSensorsResponse = await VehicleInterface.DeactivateSensorsAsync(indicesToDeactivate);

                    // Removal from the active list happens whatever the vehicle call returned.
                    _liveDataManager?.RemoveParametersFromActiveParameterList(indicesToDeactivate);

                    // Returns the deactivation status with no data.
                    await CallJavaScriptEvent("vcomm_deactivate_sensors", new JsonResponse(deactivateSensorsResponse));
                    break;
                // Activates one sensor whose index is sent as a plain number, for example "12".
                case "vcomm_activate_single_sensor":
                    // ushort.Parse accepts a decimal value from 0 to 65535; text outside that
                    // range or non-numeric text throws.
                    ushort indexToAdd = ushort.Parse(eventObj.data);
                    // The index is added to the active list before the vehicle call, and the call
                    // does not depend on this step's result.
                    _liveDataManager.AddParameterToActiveParameterList(indexToAdd);
                        
                    // Holds the interface status or the null-interface fallback.
                    ResponseStatus addSensorsResponse;
                    // With no interface, a failure is returned while the index stays in the active
                    // list.
                    if (VehicleInterface == null)
                    {
                        addSensorsResponse = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        addSensorsResponse.Message = "Vehicle Interface is null";
                    }
                    else
                        addSensorsResponse = await VehicleInterface.ActivateSensorsAsync(new() { indexToAdd });

                    // Returns the activation status with no data.
                    await CallJavaScriptEvent("vcomm_activate_single_sensor", new JsonResponse(addSensorsResponse));
                    break;
                // Despite the name, this takes a JSON array of indices and handles it like the
                // multi-sensor deactivate.
                case "vcomm_deactivate_single_sensor":
                    // A one-element array such as "[12]" removes a single sensor.
                    List<ushort> indiciesToDeactivate = JsonConvert.DeserializeObject<List<ushort>>(eventObj.data);
                    // Holds the interface status or the null-interface fallback.
                    ResponseStatus removeSensorsResponse;
                    // With no interface, a failure is returned while the indices are still removed
                    // below.
                    if (VehicleInterface == null)
                    {
                        removeSensorsResponse = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        removeSensorsResponse.Message = "Vehicle Interface is null";
                    }
                    else
                        removeSensorsResponse = await VehicleInterface.DeactivateSensorsAsync(indiciesToDeactivate);

                    // Removal happens whatever the vehicle call returned.
                    _liveDataManager?.RemoveParametersFromActiveParameterList(indiciesToDeactivate);

                    // Returns the deactivation status with no data.
                    await CallJavaScriptEvent("vcomm_deactivate_single_sensor", new JsonResponse(removeSensorsResponse));
                    break;
                // Stops every sensor, logs how many were active, then empties the active list.
                case "vcomm_stop_all_sensors":
                    // Holds the interface status or the null-interface fallback.
                    ResponseStatus stopAllSensors;
                    // With no interface, the log and list clearing still run.
                    if (VehicleInterface == null)
                    {
                        stopAllSensors = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        stopAllSensors.Message = "Vehicle Interface is null";
                    }
                    else
                        stopAllSensors = await VehicleInterface.StopAllSensorsAsync();

                    // log event stop all sensors
                    await new JalvoRix.Model.CloudEventLogInfo("stop_all_sensors", stopAllSensors.Result)
                            .Add("num_sensors", _liveDataManager?.GetActiveParameterListCount().ToString() )
                            .PostCloudLogEvent();

                    // Clearing after the log keeps the logged count meaningful; clearing first
                    // would always log "0".
                    _liveDataManager?.RemoveAllParametersFromActiveParameterList();

                    // Returns the stop status with no data.
                    await CallJavaScriptEvent("vcomm_stop_all_sensors", new JsonResponse(stopAllSensors));
                    break;
                // Pauses sensor reading on the vehicle. The active parameter list is left as it
                // is, unlike a stop.
                case "vcomm_pause_sensors":
                    // Holds the interface status or the null-interface fallback.
                    ResponseStatus pauseSensors;
                    // With no interface, nothing is paused and a failure is returned.
                    if (VehicleInterface == null)
                    {
                        pauseSensors = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        pauseSensors.Message = "Vehicle Interface is null";
                    }
                    else
                        pauseSensors = await VehicleInterface.PauseSensorsAsync();

                    // Returns the pause status with no data.
                    await CallJavaScriptEvent("vcomm_pause_sensors", new JsonResponse(pauseSensors));
                    break;
                // Resumes paused sensors through ResumeSensorsAsync, with the active list
                // unchanged.
                case "vcomm_unpause_sensors":
                    // Holds the interface status or the null-interface fallback.
                    ResponseStatus unpauseSensorsResponse;
                    // With no interface, nothing is resumed and a failure is returned.
                    if (VehicleInterface == null)
                    {
                        unpauseSensorsResponse = new ResponseStatus(ResponseStatusCode.ExecutionFailed);
                        unpauseSensorsResponse.Message = "Vehicle Interface is null";
                    }
                    else
                        unpauseSensorsResponse = await VehicleInterface.ResumeSensorsAsync();

                    // Returns the resume status with no data.
                    await CallJavaScriptEvent("vcomm_unpause_sensors", new JsonResponse(unpauseSensorsResponse));
                    // Ends the last case; any other event name falls through the switch with no
                    // reply.
                    break;
            }
        }
    }
}

/*
 * Handles requests that arrive from the hybrid web view's JavaScript side as EventObject values
 * and answers each one through CallJavaScriptEvent under the same event name. The three public
 * handlers switch on eventName, covering vehicle identification and selection, live data recording
 * and playback, and saved PDF reports and photo capture. Each case passes its input to a
 * collaborator (VehicleInterface, _liveDataManager, _dataMngr, _resources or _photoAccessService)
 * and wraps the outcome in a JsonResponse or Response. The identification cases write into the
 * shared VehicleInfo, and the tracking helpers read VehicleInfo back when they build cloud log
 * events. An event name that matches no case falls through its switch and gets no reply.
 */
using HybridWebView;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using JalvoRix.Model;
using JalvoRix.Views.PdfViewerPage;
using JalvoRix.Util;
using Newtonsoft.Json;
using Syncfusion.Maui.PdfViewer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VehicleDiagnostics;
using VehicleDiagnostics.Defines;

namespace JalvoRix.JSCOM
{
    public partial class JavaScriptHandle
    {
        /// <summary>
        /// Each case that talks to the vehicle substitutes an RX_NOT_CONNECTED status and null
        /// settings when VehicleInterface is null. The JavaScript side therefore still receives a
        /// reply, and VehicleInfo is still updated from the null settings.
        /// </summary>
        public async Task HandleVehicleIdentificationEvent(EventObject eventObj)
        {
            await Task.Delay(5); //not sure why but first HybridWebView.CallJavaScriptEvent does not work otherwise

            // The event name is compared by exact, case-sensitive string match, and the reply
            // reuses that same name so the JavaScript listener can pair it with its request.
            switch (eventObj.eventName)
            {
                // The event data is the VIN text. It is passed to SetVinAsync unchanged and is
                // also used as the logged value.
                case "vcomm_set_vin":
                    {
                        (ResponseStatus setVinResultCode, JsonVehicleSettings? jsonVehicleSettings) = VehicleInterface == null
                            ? (new ResponseStatus((int)CommStatus.RX_NOT_CONNECTED), null)
                            : await VehicleInterface.SetVinAsync(eventObj.data);
                       
                        // The JsonResponse takes its result and message from the ResponseStatus.
                        // Data stays null whenever no settings came back, for example when there
                        // is no connection.
                        JsonResponse setVinResponse = new JsonResponse(setVinResultCode)
                        {
                            data = jsonVehicleSettings != null ? jsonVehicleSettings.ToJson() : null
                        };

                        // The VIN is stored only on RX_OK, so a rejected VIN leaves the previously
                        // stored VIN in place.
                        if (setVinResultCode.Code == (int)CommStatus.RX_OK)
                        {
                            VehicleInfo.VIN = eventObj.data;
                        }

                        // Tracking runs before SetAEVehicleDetails here, so the make, model, year
                        // and engine in this log entry are the values held before this VIN was
                        // applied. The other selection cases do it the other way round.
                        await TrackSetVehicleOptionsEventAsync("set_vin", eventObj.data, setVinResultCode.Result, setVinResultCode.Message);
                        // Null settings clear the stored year, make, model and engine to empty
                        // strings.
                        SetAEVehicleDetails(jsonVehicleSettings);

                        await CallJavaScriptEvent("vcomm_set_vin", setVinResponse);

                        break;
                    }

                // The data is the make name. The settings returned for it replace the stored
                // vehicle details before the reply is sent.
                case "vcomm_select_make":
                    {
                        (ResponseStatus responseStatus, JsonVehicleSettings? jsonVehicleSettings) = VehicleInterface == null
                            ? (new ResponseStatus((int)CommStatus.RX_NOT_CONNECTED), null)
                            : await VehicleInterface.SetMakeAsync(eventObj.data);

                        JsonResponse setMakeJsonResult = new JsonResponse(responseStatus)
                        {
                            data = jsonVehicleSettings != null ? jsonVehicleSettings.ToJson() : null
                        };

                        SetAEVehicleDetails(jsonVehicleSettings);

                        // Contains is an ordinal, case-sensitive test, so any make whose text
                        // includes "Generic" (such as "Generic OBD-II") produces no set_make log
                        // entry, while the reply is still sent.
                        if (!eventObj.data.Contains("Generic"))
                        {
                            await TrackSetVehicleOptionsEventAsync("set_make", eventObj.data, responseStatus.Result, responseStatus.Message);
                        }

                        await CallJavaScriptEvent("vcomm_select_make", setMakeJsonResult);

                        break;
                    }

                // The VIN read from the vehicle is written to VehicleInfo whatever the result. A
                // failed or disconnected read yields null, which becomes an empty string and
                // clears the stored VIN.
                case "vcomm_get_vin":
                    {
                        (ResponseStatus result, string? retrievedVIN) = VehicleInterface == null
                            ? (new ResponseStatus((int)CommStatus.RX_NOT_CONNECTED), null)
                            : await VehicleInterface.GetVinAsync();

                        string vin = retrievedVIN != null ? retrievedVIN : string.Empty;
                        JsonResponse getVinResponse = new JsonResponse(result)
                        {
                            data = vin
                        };

                        VehicleInfo.VIN = vin;
                        // The retrieve_vin log entry records the outcome together with
                        // TruncatedVIN, derived from the VIN just stored, rather than the full
                        // VIN.
                        CloudEventLogInfo cloudEventLogInfo = new CloudEventLogInfo("retrieve_vin", result.Result);
                        cloudEventLogInfo.Add("error_message", result.Message);
                        cloudEventLogInfo.Add("vin", VehicleInfo.TruncatedVIN);
                        await cloudEventLogInfo.PostCloudLogEvent();

                        await CallJavaScriptEvent("vcomm_get_vin", getVinResponse);

                        break;
                    }

                // The data optionally names a make to set before the vehicle information is read.
                // When it is empty, the read runs against whatever make is already set.
                case "vcomm_get_vehicle_info":
                    {
                        // Sets the shared _quickScan flag, which remains set after this event has
                        // been handled.
                        _quickScan = true;

                        // This status is replaced only if ReadVehicleInfoAsync is reached below.
                        ResponseStatus retVal = new ResponseStatus((int)CommStatus.RX_UNDEFINED_ERROR);
                        // It starts as a fresh empty settings object rather than null. If the make
                        // step fails, this object is what SetAEVehicleDetails copies, so the
                        // stored details take its default field values instead of being cleared.
                        JsonVehicleSettings? jsonVehicleSettings = new JsonVehicleSettings();
                        // The result starts as true so that an empty data value skips the make
                        // step and goes straight to the read.
                        JsonResponse getVehicleInfoResponse = new JsonResponse(true) { data = string.Empty, errorMessage = string.Empty };

                        // Null and empty data both skip the make step.
                        if (!(eventObj.data == null || eventObj.data.Equals(string.Empty)))
                        {
                            (ResponseStatus setMakeResult, JsonVehicleSettings? settings)  = VehicleInterface == null
                                ? (new ResponseStatus((int)CommStatus.RX_NOT_CONNECTED), null)
                                : await VehicleInterface.SetMakeAsync(eventObj.data);
 
                            // Only the success flag of the make step is kept. The settings it
                            // returned are discarded, because the following read supplies the
                            // settings.
                            getVehicleInfoResponse.result = setMakeResult.Result;
                            if (!getVehicleInfoResponse.result)
                            {
                                getVehicleInfoResponse.data = string.Empty;
                                // For example, data "X" with status message "M" gives the text
                                // "Error Setting Make: X M".
                                getVehicleInfoResponse.errorMessage = "Error Setting Make: " + eventObj.data + " " + setMakeResult.Message;
                            }
                        }

                        // The read runs only when the make step succeeded or was skipped.
                        if (getVehicleInfoResponse.result)
                        {
                            (retVal, jsonVehicleSettings) = VehicleInterface == null
                                ? (new ResponseStatus((int)CommStatus.RX_NOT_CONNECTED), null)
                                : await VehicleInterface.ReadVehicleInfoAsync();

                            // The response is rebuilt from the read's status, replacing the
                            // earlier object along with its data and error text.
                            getVehicleInfoResponse = new JsonResponse(retVal)
                            {
                                data = jsonVehicleSettings != null ? jsonVehicleSettings.ToJson() : null,
                                errorMessage = retVal.Message
                            };
                        }

                        // Runs on both success and failure, so the stored details always reflect
                        // what this event produced.
                        SetAEVehicleDetails(jsonVehicleSettings);
                        CloudEventLogInfo cloudEventLogInfo = new CloudEventLogInfo("get_vehicle_info", getVehicleInfoResponse.result);
                        cloudEventLogInfo.Add("error_message", getVehicleInfoResponse.errorMessage);

                        // The VIN and vehicle fields are stored and logged only when the overall
                        // result is true. On failure the log entry carries only the error message.
                        if (getVehicleInfoResponse.result)
                        {
                            VehicleInfo.VIN = jsonVehicleSettings.vin;
                            cloudEventLogInfo.Add("vin", VehicleInfo.TruncatedVIN);
                            cloudEventLogInfo.Add("make", jsonVehicleSettings.make);
                            cloudEventLogInfo.Add("model", jsonVehicleSettings.model);
                            cloudEventLogInfo.Add("model_year", jsonVehicleSettings.year);
                            cloudEventLogInfo.Add("engine", jsonVehicleSettings.engine);
                        }

                        await cloudEventLogInfo.PostCloudLogEvent();
                        await CallJavaScriptEvent("vcomm_get_vehicle_info", getVehicleInfoResponse);

                        break;
                    }

                // The data is the model choice. As in the cases that follow, SetAEVehicleDetails
                // runs before tracking, so the log entry shows the details returned by this call.
                case "vcomm_select_model":
                    {
                        (ResponseStatus responseStatus, JsonVehicleSettings? jsonVehicleSettings) = VehicleInterface == null
                            ? (new ResponseStatus((int)CommStatus.RX_NOT_CONNECTED), null)
                            : await VehicleInterface.SetModelAsync(eventObj.data);

                        JsonResponse setModelResponse = new JsonResponse(responseStatus)
                        {
                            data = jsonVehicleSettings != null ? jsonVehicleSettings.ToJson() : null
                        };

                        SetAEVehicleDetails(jsonVehicleSettings);
                        await TrackSetVehicleOptionsEventAsync("set_model", eventObj.data, responseStatus.Result, responseStatus.Message);
                        await CallJavaScriptEvent("vcomm_select_model", setModelResponse);

                        break;
                    }

                // The year is passed to SetModelYearAsync as the raw string from the event. The
                // tracking label set_year goes into the log's vehicle_option field.
                case "vcomm_select_year":
                    {
                        (ResponseStatus responseStatus, JsonVehicleSettings? jsonVehicleSettings) = VehicleInterface == null
                            ? (new ResponseStatus((int)CommStatus.RX_NOT_CONNECTED), null)
                            : await VehicleInterface.SetModelYearAsync(eventObj.data);

                        JsonResponse setYearResponse = new JsonResponse(responseStatus)
                        {
                            data = jsonVehicleSettings != null ? jsonVehicleSettings.ToJson() : null
                        };

                        SetAEVehicleDetails(jsonVehicleSettings);
                        await TrackSetVehicleOptionsEventAsync("set_year", eventObj.data, responseStatus.Result, responseStatus.Message);
                        await CallJavaScriptEvent("vcomm_select_year", setYearResponse);

                        break;
                    }

                // Same flow as the model case, with the engine choice passed to SetEngineAsync and
                // logged as set_engine.
                case "vcomm_select_engine":
                    {
                        (ResponseStatus responseStatus, JsonVehicleSettings? jsonVehicleSettings) = VehicleInterface == null
                            ? (new ResponseStatus((int)CommStatus.RX_NOT_CONNECTED), null)
                            : await VehicleInterface.SetEngineAsync(eventObj.data);

                        JsonResponse setEngineResponse = new JsonResponse(responseStatus)
                        {
                            data = jsonVehicleSettings != null ? jsonVehicleSettings.ToJson() : null
                        };

                        SetAEVehicleDetails(jsonVehicleSettings);
                        await TrackSetVehicleOptionsEventAsync("set_engine", eventObj.data, responseStatus.Result, responseStatus.Message);
                        await CallJavaScriptEvent("vcomm_select_engine", setEngineResponse);

                        break;
                    }

                // Same flow, with the transmission choice passed to SetTransmissionAsync and
                // logged as set_transmission.
                case "vcomm_select_transmission":
                    {
                        (ResponseStatus responseStatus, JsonVehicleSettings? jsonVehicleSettings) = VehicleInterface == null
                            ? (new ResponseStatus((int)CommStatus.RX_NOT_CONNECTED), null)
                            : await VehicleInterface.SetTransmissionAsync(eventObj.data);

                        JsonResponse setTransmissionResponse = new JsonResponse(responseStatus)
                        {
                            data = jsonVehicleSettings != null ? jsonVehicleSettings.ToJson() : null
                        };

                        SetAEVehicleDetails(jsonVehicleSettings);
                        await TrackSetVehicleOptionsEventAsync("set_transmission", eventObj.data, responseStatus.Result, responseStatus.Message);
                        await CallJavaScriptEvent("vcomm_select_transmission", setTransmissionResponse);

                        break;
                    }

                // Same flow. The tracking label is "set_transfercase", with no underscore between
                // the two words, which differs from the event name's spelling.
                case "vcomm_select_transfer_case":
                    {
                        (ResponseStatus responseStatus, JsonVehicleSettings? jsonVehicleSettings) = VehicleInterface == null
                            ? (new ResponseStatus((int)CommStatus.RX_NOT_CONNECTED), null)
                            : await VehicleInterface.SetTransferCaseAsync(eventObj.data);

                        JsonResponse setTransferCaseResponse = new JsonResponse(responseStatus)
                        {
                            data = jsonVehicleSettings != null ? jsonVehicleSettings.ToJson() : null
                        };

                        SetAEVehicleDetails(jsonVehicleSettings);
                        await TrackSetVehicleOptionsEventAsync("set_transfercase", eventObj.data, responseStatus.Result, responseStatus.Message);
                        await CallJavaScriptEvent("vcomm_select_transfer_case", setTransferCaseResponse);

                        break;
                    }

                // Same flow, with the product line passed to SetProductLineAsync and logged as
                // set_product_line.
                case "vcomm_select_product_line":
                    {
                        (ResponseStatus responseStatus, JsonVehicleSettings? jsonVehicleSettings) = VehicleInterface == null
                            ? (new ResponseStatus((int)CommStatus.RX_NOT_CONNECTED), null)
                            : await VehicleInterface.SetProductLineAsync(eventObj.data);

                        JsonResponse setProductLineResponse = new JsonResponse(responseStatus)
                        {
                            data = jsonVehicleSettings != null ? jsonVehicleSettings.ToJson() : null
                        };

                        SetAEVehicleDetails(jsonVehicleSettings);
                        await TrackSetVehicleOptionsEventAsync("set_product_line", eventObj.data, responseStatus.Result, responseStatus.Message);
                        await CallJavaScriptEvent("vcomm_select_product_line", setProductLineResponse);

                        break;
                    }
            }
        }

        /// <summary>
        /// Copies year, make, model and engine from the settings into VehicleInfo, or blanks all
        /// four when the settings are null. The VIN is never touched here, so callers set it
        /// separately.
        /// </summary>
        private void SetAEVehicleDetails(JsonVehicleSettings? jsonVehicleSettings)
        {
            if (jsonVehicleSettings != null)
            {
                VehicleInfo.Year = jsonVehicleSettings.year;
                VehicleInfo.Make = jsonVehicleSettings.make;
                VehicleInfo.Model = jsonVehicleSettings.model;
                VehicleInfo.Engine = jsonVehicleSettings.engine;
            }
            else
            {
                VehicleInfo.Year = string.Empty;
                VehicleInfo.Make = string.Empty;
                VehicleInfo.Model = string.Empty;
                VehicleInfo.Engine = string.Empty;
            }
        }

        /// <summary>
        /// Builds a set_vehicle_options cloud event from the option label, the value the user
        /// chose, and the outcome. The make, model, year and engine are read from VehicleInfo at
        /// the time of the call, so the order relative to SetAEVehicleDetails decides which details
        /// get logged.
        /// </summary>
        private async Task TrackSetVehicleOptionsEventAsync(string settingsOption, string value, bool result, string message)
        {
            CloudEventLogInfo cloudEventLogInfo = new CloudEventLogInfo("set_vehicle_options", result);
            cloudEventLogInfo.Add("error_message", message);
            cloudEventLogInfo.Add("vehicle_option", settingsOption);
            cloudEventLogInfo.Add("value", value);
            // Both comparisons are always evaluated with &. ae_vehicle is added only when the year
            // is not exactly "1996" and the make is not exactly "Generic OBD-II".
            if (VehicleInfo.Year != "1996" & VehicleInfo.Make != "Generic OBD-II")
            {
                cloudEventLogInfo.Add("ae_vehicle", VehicleInfo.AEVehicleDescription);
            }
            cloudEventLogInfo.Add("make", VehicleInfo.Make);
            cloudEventLogInfo.Add("model", VehicleInfo.Model);
            cloudEventLogInfo.Add("year", VehicleInfo.Year);
            cloudEventLogInfo.Add("engine", VehicleInfo.Engine);
            await cloudEventLogInfo.PostCloudLogEvent();
        }

        /// <summary>
        /// The event name embeds the current make. For example, a make of "A" gives
        /// "connect_A_success" or "connect_A_failed".
        /// </summary>
        private async Task TrackConnectToSystemForMakeAsync(bool result, string resultMessage, string system, bool isQuickScan)
        {
            string eventName = result
                ? "connect_" + VehicleInfo.Make + "_success"
                : "connect_" + VehicleInfo.Make + "_failed";

            await TrackConnectToSystemResultAsync(eventName, result, resultMessage, system, isQuickScan);
        }

        /// <summary>
        /// Posts a connection result event describing the vehicle, the system and the scan method,
        /// built from VehicleInfo and the given system name.
        /// </summary>
        private async Task TrackConnectToSystemResultAsync(string eventName, bool result, string resultMessage, string system, bool isQuickScan)
        {
            // The label is "quick_scan" for quick scans and "manual scan", with a space,
            // otherwise.
            var scanMethod = isQuickScan ? "quick_scan" : "manual scan";
            // The test ignores case, so any result message containing "already connected" in any
            // letter case ends the method before an event is built.
            if (resultMessage.ToLower().Contains("Already connected", StringComparison.OrdinalIgnoreCase))
            {
                return; //we don't want tracking on switching from one module to another
            }

            CloudEventLogInfo cloudEventLogInfo = new CloudEventLogInfo(eventName);
            // Joined with single spaces in the order year, make, model, system. Empty fields leave
            // repeated spaces.
            cloudEventLogInfo.Add("vehicle_desc", $"{VehicleInfo.Year} {VehicleInfo.Make} {VehicleInfo.Model} {system}");
            cloudEventLogInfo.Add("vin_system", system + " " + VehicleInfo.TruncatedVIN);
            cloudEventLogInfo.Add("make", VehicleInfo.Make);
            cloudEventLogInfo.Add("model", VehicleInfo.Model);
            cloudEventLogInfo.Add("vin", VehicleInfo.TruncatedVIN);
            cloudEventLogInfo.Add("system", system);
            cloudEventLogInfo.Add("message", resultMessage);
            // The VCI version comes from the static CloudEventLogInfo.VciVersion rather than from
            // this object.
            cloudEventLogInfo.Add("vci_version", CloudEventLogInfo.VciVersion);
            cloudEventLogInfo.Add("scan_method", scanMethod);
            await cloudEventLogInfo.PostCloudLogEvent();
        }

        /// <summary>
        /// Each case forwards to _liveDataManager and replies under the same event name. Commands
        /// that return nothing reply with a fixed JsonResponse(0), regardless of whether the
        /// manager exists.
        /// </summary>
        public async Task HandleLiveDataEvent(EventObject eventObj)
        {
            switch (eventObj.eventName)
            {
                case "mod_trigger_live_data_recording":
                    {
                        // The description from the event is stored in VehicleInfo first, and that
                        // stored value is what the recording is started with.
                        VehicleInfo.VehicleDescription = eventObj.data;
                        // When there is no manager, the response is null and null is passed on to
                        // CallJavaScriptEvent.
                        JsonResponse? response = _liveDataManager?.StartLiveDataRecording(VehicleInfo.VehicleDescription);

                        await CallJavaScriptEvent("mod_trigger_live_data_recording", response);

                        break;
                    }

                case "mod_stop_live_data_recording":
                    {
                        // Stopping returns nothing, so the reply below cannot report a failure.
                        _liveDataManager?.StopLiveDataRecording();
                        await CallJavaScriptEvent("mod_stop_live_data_recording", new JsonResponse(0));

                        break;
                    }

                case "mod_save_live_data_recording":
                    {
                        // Saving is awaited before the reply, so the JavaScript side hears back
                        // only after the save task finishes.
                        JsonResponse? response = await _liveDataManager?.SaveLiveDataRecording();
                        await CallJavaScriptEvent("mod_save_live_data_recording", response);

                        break;
                    }

                case "mod_add_live_data_recording_mark":
                    {
                        // Adds a mark to whichever recording is currently active in the manager.
                        JsonResponse? response = _liveDataManager?.AddMarkToActiveLiveDataRecording();
                        await CallJavaScriptEvent("mod_add_live_data_recording_mark", response);

                        break;
                    }

                case "mod_retrieve_live_data_recording_info":
                    {
                        // The header list is read from the manager's property and serialized with
                        // ToJson into the reply's data.
                        List<LiveDataRecordingHeader>? recordingInfo = _liveDataManager?.LiveDataRecordingInfoList;
                        JsonResponse response = new JsonResponse(0) { data = recordingInfo.ToJson() };

                        await CallJavaScriptEvent("mod_retrieve_live_data_recording_info", response);

                        break;
                    }

                case "mod_mark_live_data_recording_viewed_status":
                    {
                        // The data must be JSON that Newtonsoft can map onto
                        // LiveDataRecordingViewedStatus. The manager then applies the status to
                        // the recording it identifies.
                        LiveDataRecordingViewedStatus viewedStatus = JsonConvert.DeserializeObject<LiveDataRecordingViewedStatus>(eventObj.data);
                        JsonResponse? response = await _liveDataManager?.SetLiveDataRecordingViewStatusByUUID(viewedStatus);
                        await CallJavaScriptEvent("mod_mark_live_data_recording_viewed_status", response);

                        break;
                    }

                case "mod_delete_live_data_recording_by_uuid":
                    {
                        // The data is the recording's UUID, passed through unchanged.
                        JsonResponse? response = await _liveDataManager?.DeleteLiveDataRecordingByUUID(eventObj.data);
                        await CallJavaScriptEvent("mod_delete_live_data_recording_by_uuid", response);

                        break;
                    }

                case "mod_start_live_data_recording_playback_by_uuid":
                    {
                        // Playback start returns a Response rather than a JsonResponse. Either is
                        // passed to the same CallJavaScriptEvent helper.
                        Response? response = await _liveDataManager?.StartLiveDataRecordingPlaybackByUUID(eventObj.data);
                        await CallJavaScriptEvent("mod_start_live_data_recording_playback_by_uuid", response);

                        break;
                    }

                case "mod_stop_live_data_recording_playback":
                    {
                        // Stopping playback returns a JsonResponse, unlike pause and resume, which
                        // return nothing and get the fixed reply.
                        JsonResponse? response = _liveDataManager?.StopLiveDataRecordingPlayback();
                        await CallJavaScriptEvent("mod_stop_live_data_recording_playback", response);

                        break;
                    }

                case "mod_pause_live_data_recording_playback":
                    {
                        _liveDataManager?.PauseLiveDataRecordingPlayback();
                        await CallJavaScriptEvent("mod_pause_live_data_recording_playback", new JsonResponse(0));

                        break;
                    }

                case "mod_resume_live_data_recording_playback":
                    {
                        _liveDataManager?.ResumeLiveDataRecordingPlayback();
                        await CallJavaScriptEvent("mod_resume_live_data_recording_playback", new JsonResponse(0));

                        break;
                    }

                case "mod_skip_to_next_live_data_recording_mark":
                    {
                        // Moving to the next mark is done entirely inside the manager. The reply
                        // carries no position.
                        _liveDataManager?.SkipToNextLiveDataRecordingMark();
                        await CallJavaScriptEvent("mod_skip_to_next_live_data_recording_mark", new JsonResponse(0));

                        break;
                    }

                case "mod_set_live_data_recording_playback_direction":
                    {
                        // The direction is passed as the raw event string, and the manager
                        // interprets it.
                        _liveDataManager?.SetLiveDataRecordingPlaybackDirection(eventObj.data);
                        await CallJavaScriptEvent("mod_set_live_data_recording_playback_direction", new JsonResponse(0));

                        break;
                    }

                case "mod_post_next_live_data_recording_frame":
                    {
                        // Asks the manager to post a single further frame of the current playback.
                        _liveDataManager?.PostNextLiveDataRecordingFrame();
                        await CallJavaScriptEvent("mod_post_next_live_data_recording_frame", new JsonResponse(0));

                        break;
                    }

                case "mod_increase_live_data_recording_playback_rate":
                    {
                        // The rate change and its bounds live in the manager. The reply does not
                        // carry the new rate.
                        _liveDataManager?.IncreaseLiveDataRecordingPlaybackRate();
                        await CallJavaScriptEvent("mod_increase_live_data_recording_playback_rate", new JsonResponse(0));

                        break;
                    }

                case "mod_decrease_live_data_recording_playback_rate":
                    {
                        _liveDataManager?.DecreaseLiveDataRecordingPlaybackRate();
                        await CallJavaScriptEvent("mod_decrease_live_data_recording_playback_rate", new JsonResponse(0));

                        break;
                    }

                // The data is JSON naming the recording through liveDataId. The same id is echoed
                // back next to the samples so the JavaScript side can match the reply to its
                // request.
                case "mod_retrieve_live_data_recording_samples_by_uuid":
                    {
                        JsonLiveDataSamplesRequest requestedLiveDataRecordingSamples = JsonConvert.DeserializeObject<JsonLiveDataSamplesRequest>(eventObj.data);

                        var liveDataSamples = await _liveDataManager?.GetLiveDataRecordingSamplesByUUID(requestedLiveDataRecordingSamples.liveDataId);

                        JsonLiveDataSamplesResponse jsonSamplesResponse = new JsonLiveDataSamplesResponse()
                        {
                            liveDataId = requestedLiveDataRecordingSamples.liveDataId,
                            liveDataRecordingSamples = liveDataSamples
                        };

                        // The samples payload is first serialized into a string and stored in
                        // data, and then the whole Response is serialized again. The receiver
                        // therefore gets data as a JSON string that needs a second parse.
                        var jsonResponse = new Response()
                        {
                            errorMessage = String.Empty,
                            result = true,
                            data = jsonSamplesResponse.ToJsonString()
                        };

                        string jsonString = jsonResponse.ToJsonString();

                        // This case builds the JSON string itself and calls
                        // HybridWebView.CallJavaScriptEvent directly instead of going through the
                        // class's CallJavaScriptEvent helper.
                        await HybridWebView.CallJavaScriptEvent("mod_retrieve_live_data_recording_samples_by_uuid", jsonString);

                        break;
                    }

                case "mod_retrieve_live_data_recording_marks_by_uuid":
                    {
                        // The data is the recording's UUID. The manager builds the whole Response
                        // for the marks.
                        Response? response = await _liveDataManager?.GetLiveDataRecordingMarksByUUID(eventObj.data);
                        await CallJavaScriptEvent("mod_retrieve_live_data_recording_marks_by_uuid", response);

                        break;
                    }

                case "mod_set_user_defined_parameter_values":
                    {
                        // The data is deserialized into JsonUserDefinedParameterValues and handed
                        // to the manager.
                        JsonUserDefinedParameterValues? values = JsonConvert.DeserializeObject<JsonUserDefinedParameterValues>(eventObj.data);
                        _liveDataManager?.SetUserDefinedParameterValues(values);

                        // The reply always reports success with the message "Success", whatever
                        // the manager did with the values.
                        await CallJavaScriptEvent("mod_set_user_defined_parameter_values", new Response() { result = true, errorMessage = "Success" });

                        break;
                    }
            }
        }
        /// <summary>
        /// Serves saved PDF report listing, display, download and deletion, plus photo capture.
        /// Replies are Response or JsonResponse objects sent under the request's event name.
        /// </summary>
        public async Task HandleDataManagerEvent(EventObject eventObj)
        {
            switch (eventObj.eventName)
            {
                case "mod_return_pdf_report_info":
                    {
                        try
                        {
                            // The list starts empty. A data value other than the two category
                            // names below is answered with result true and an empty list.
                            List<string>? pdfNameInfo = new List<string>();
                            // Equals is an exact, case-sensitive match. "DtcScanReports" lists
                            // scan reports and "Inspections" lists inspections.
                            if (eventObj.data.Equals("DtcScanReports"))
                            {
                                pdfNameInfo = await _dataMngr?.GetPdfScanReportNameInfo();
                            }

                            if (eventObj.data.Equals("Inspections"))
                            {
                                pdfNameInfo = await _dataMngr?.GetPdfInspectionNameInfo();
                            }
                            // The names are placed directly in data as a list rather than as a
                            // pre-serialized string.
                            var jsonResponse = new Response() { result = true, errorMessage = "Success", data = pdfNameInfo };
                            await CallJavaScriptEvent("mod_return_pdf_report_info", jsonResponse);

                        }
                        catch (System.Exception exception)
                        {
                            // Any exception in the lookup is reported back as result false
                            // carrying the exception message, so the JavaScript side is still
                            // answered.
                            Response jsonResponse = new Response() { result = false, errorMessage = exception.Message };
                            await CallJavaScriptEvent("mod_return_pdf_report_info", jsonResponse);
                        }

                        break;
                    }

                case "mod_display_pdf_report":
                    {
                        // contentData and contentType are passed to OpenSavedPdfFileAsync. No try
                        // block surrounds this case, so a parse or open exception leaves the
                        // handler without a reply.
                        JsonPDFReportData jsonPDFReportData = JsonPDFReportData.Parse(eventObj.data);
                        Response response = await OpenSavedPdfFileAsync(jsonPDFReportData.contentData, jsonPDFReportData.contentType);
                        await CallJavaScriptEvent("mod_display_pdf_report", response);

                        break;
                    }

                case "mod_display_pdf_file":
                    {
                        // The response starts as success. Only an exception in the try block below
                        // turns it into a failure.
                        Response openPdfFileResponse = new Response() { result = true, data = null };

                        try
                        {
                            PdfFileInfo pdfFileInfo = new PdfFileInfo();
                            JsonPDFReportData? jsonPDFReportData = JsonPDFReportData.Parse(eventObj.data);
                            // contentData here must be base64 text of the PDF bytes. Text that is
                            // not valid base64 makes FromBase64String throw, and the catch reports
                            // it.
                            pdfFileInfo.FileData = System.Convert.FromBase64String(jsonPDFReportData.contentData);
                            pdfFileInfo.ContentTypeTitle = jsonPDFReportData.contentType;
                            // Only the title is changed to the singular "Inspection". SubDirectory
                            // below keeps the original contentType, so files still go into the
                            // "Inspections" folder.
                            if (pdfFileInfo.ContentTypeTitle.Equals("Inspections"))
                            {
                                pdfFileInfo.ContentTypeTitle = "Inspection";
                            }
                            pdfFileInfo.SubDirectory = jsonPDFReportData.contentType;
                            // The name is the title, a space, and the UTC time formatted
                            // yyyy-MM-dd HH_mm_ss, then ".pdf". Underscores keep colons out of the
                            // time part of the file name.
                            pdfFileInfo.FileName = pdfFileInfo.ContentTypeTitle + " " + DateTime.UtcNow.ToString("yyyy-MM-dd HH_mm_ss") + ".pdf";
                            pdfFileInfo.IsAppLocalStorage = false;

                            // Saves the bytes through _resources under the sub-directory and
                            // stores the returned path on the file info for the viewer page.
                            string? path = await _resources.SaveToDefaultAsync(pdfFileInfo.FileName, pdfFileInfo.ContentType, pdfFileInfo.FileData, pdfFileInfo.SubDirectory);
                            pdfFileInfo.Path =path;

                            // Navigation is only queued on the main thread and is not awaited. The
                            // reply below is sent before the page opens, and a navigation
                            // exception is not caught by this catch block.
                            MainThread.BeginInvokeOnMainThread(async () => {
                                // The PdfViewerPage route receives the file info through the
                                // "PdfFileInfo" query parameter key.
                                await Shell.Current.GoToAsync(nameof(PdfViewerPage), new Dictionary<string, object>
                                {
                                    { "PdfFileInfo", pdfFileInfo},
                                }
                                );
                            });
                        }
                        catch (Exception ex)
                        {
                            openPdfFileResponse = new Response()
                            {
                                result = false,
                                errorMessage = ex.Message
                            };
                        }

                        // Sent after both success and failure, so the JavaScript side is always
                        // answered for this event.
                        await CallJavaScriptEvent("mod_display_pdf_file", openPdfFileResponse);
                        break;
                    }

                case "mod_return_pdf_report":
                    {
                        // The response defaults to "File not found". It stays that way when the
                        // read returns null bytes without throwing.
                        Response pdfResponse = new Response() { result = false, errorMessage = "File not found" };
                        try
                        {
                            JsonPDFReportData? jsonPDFReportData = JsonPDFReportData.Parse(eventObj.data);
                            // contentData is treated as a file path in this case, not as file
                            // content.
                            byte[]? fileBytes = await _dataMngr?.ReadFileBytesByPathAsync(jsonPDFReportData.contentData);
                            if (fileBytes != null)
                            {
                                // The file bytes are returned base64-encoded in data. For example,
                                // 3 bytes become 4 characters.
                                string base64String = System.Convert.ToBase64String(fileBytes);
                                pdfResponse = new Response() { result = true, data = base64String };
                            }
                        }
                        catch (System.Exception exception)
                        {
                            pdfResponse = new Response() { result = false, errorMessage = exception.Message };

                        }
                        await CallJavaScriptEvent("mod_return_pdf_report", pdfResponse);

                        break;
                    }

                case "mod_delete_pdf_report":
                    {
                        JsonPDFReportData? jsonPDFReportData = JsonPDFReportData.Parse(eventObj.data);
                        // contentData is the report's file name. Deletion is synchronous, and its
                        // ResponseStatus supplies both the result and the message.
                        ResponseStatus responseStatus = _dataMngr?.DeletePdfScanReportByName(jsonPDFReportData.contentData);
                        var jsonResponse = new Response() { result = responseStatus.Result, errorMessage = responseStatus.Message, data = null };
                        await CallJavaScriptEvent("mod_delete_pdf_report", jsonResponse);

                        break;
                    }

                // The event name itself is passed to the photo service, which picks gallery or
                // camera from it. The camera case below is identical apart from that name.
                case "mod_launch_photo_gallery":
                    {
                        bool captureResponse = false;
                        JsonImageResult? jsonImageResult = null;
                        JsonResponse cameraJsonResponse = new JsonResponse() { result = false, data = string.Empty, errorMessage = String.Empty };
                        (captureResponse, jsonImageResult) = await _photoAccessService?.RetrieveImageFromCameraOrGalleryAsync(eventObj.eventName);

                        // A false capture flag means an error. A true flag with no image result is
                        // treated as the user cancelling, and a true flag with an image result is
                        // success.
                        if (captureResponse)
                        {
                            if (jsonImageResult != null)
                            {
                                cameraJsonResponse.result = true;
                                cameraJsonResponse.errorMessage = "Success";
                                cameraJsonResponse.data = jsonImageResult.ToJson();
                                // ClearData runs after the image has been serialized into data, so
                                // the result object can drop its image data.
                                jsonImageResult.ClearData();
                            }
                            else
                            {
                                cameraJsonResponse.result = false;
                                cameraJsonResponse.errorMessage = "Photo selection cancelled by user";
                                cameraJsonResponse.data = jsonImageResult.ToJson();
                                _logger?.LogInformation("Photo selection cancelled by user");

                            }
                        }
                        else
                        {
                            cameraJsonResponse.result = false;
                            cameraJsonResponse.errorMessage = "Photo selection error";
                            _logger?.LogError("Photo selection error");
                        }

                        // The reply reuses the incoming event name, and data is reset to an empty
                        // string only after the call has been awaited.
                        await CallJavaScriptEvent(eventObj.eventName, cameraJsonResponse);
                        cameraJsonResponse.data = string.Empty;

                        break;
                    }

                // Same flow as the gallery case. Only the event name, which selects the source in
                // the photo service, differs.
                case "mod_launch_camera":
                    {
                        bool captureResponse = false;
                        JsonImageResult? jsonImageResult = null;
                        JsonResponse cameraJsonResponse = new JsonResponse() { result = false, data = string.Empty, errorMessage = String.Empty };
                        (captureResponse, jsonImageResult) = await _photoAccessService?.RetrieveImageFromCameraOrGalleryAsync(eventObj.eventName);

                        // The same three outcomes apply as in the gallery case: error, cancelled,
                        // or an image returned as JSON.
                        if (captureResponse)
                        {
                            if (jsonImageResult != null)
                            {
                                cameraJsonResponse.result = true;
                                cameraJsonResponse.errorMessage = "Success";
                                cameraJsonResponse.data = jsonImageResult.ToJson();
                                jsonImageResult.ClearData();
                            }
                            else
                            {
                                cameraJsonResponse.result = false;
                                cameraJsonResponse.errorMessage = "Photo selection cancelled by user";
                                cameraJsonResponse.data = jsonImageResult.ToJson();
                                _logger?.LogInformation("Photo selection cancelled by user");

                            }
                        }
                        else
                        {
                            cameraJsonResponse.result = false;
                            cameraJsonResponse.errorMessage = "Photo selection error";
                            _logger?.LogError("Photo selection error");
                        }

                        // The event name passed in is also used for the reply, matching the
                        // listener on the JavaScript side.
                        await CallJavaScriptEvent(eventObj.eventName, cameraJsonResponse);
                        cameraJsonResponse.data = string.Empty;

                        break;
                    }

            }
        }
    }
}

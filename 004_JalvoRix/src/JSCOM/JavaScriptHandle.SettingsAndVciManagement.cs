using Microsoft.Extensions.Logging;
using JalvoRix.Model;
using JalvoRix.Views.PdfViewerPage;
using JalvoRix.Util;
using Newtonsoft.Json;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;

namespace JalvoRix.JSCOM
{
    /// <summary>
    /// This class provides a bidirectional communication interface between the .NET MAUI application
    /// and JavaScript running in the web view. It receives and processes event messages from JavaScript,
    /// handling account settings, diagnostics configuration, user profiles, VCI management, and other
    /// application features.
    /// </summary>
    public partial class JavaScriptHandle
    {
        /// <summary>
        /// Dispatches one settings-related event by name. An event name that matches no case falls
        /// through the switch, so JavaScript gets no reply for it. The null-forgiving service
        /// fields are used as they stand, so each one must be set before its event arrives.
        /// </summary>
        public async Task HandleSettingsEvent(EventObject eventObj)
        {
            string eventName = eventObj.eventName;

            switch (eventName)
            {
                case "mod_set_account_info":
                    {
                        // The raw JSON text from JavaScript is passed through unchanged; this
                        // handler does not parse it, and the reply of 0 only confirms that the
                        // store call returned.
                        await _userSettings!.SetAccountInformationJsonAsync(eventObj.data);
                        JsonResponse response = new JsonResponse(0);
                        await CallJavaScriptEvent(eventName, response);
                        break;
                    }

                case "mod_get_account_info":
                    {
                        // The stored account JSON string is returned as the response payload, so
                        // the page receives exactly what an earlier mod_set_account_info stored.
                        string jsonString = await _userSettings!.GetAccountInformationJsonAsync();

                        JsonResponse response = new JsonResponse(jsonString);
                        await CallJavaScriptEvent(eventName, response);
                        break;
                    }

                case "mod_get_app_version":
                    {
                        // AppInfo.VersionString is the platform's version string for the installed
                        // app, sent as plain text rather than as a JSON object.
                        var versionStr = AppInfo.VersionString;

                        JsonResponse response = new JsonResponse(versionStr);
                        await CallJavaScriptEvent(eventName, response);
                        break;
                    }

                case "mod_clear_account_info":
                    {
                        // Clearing is done by storing null through the same setter that
                        // mod_set_account_info uses, so no separate delete path exists here.
                        await _userSettings!.SetAccountInformationJsonAsync(null);

                        JsonResponse response = new JsonResponse(0);
                        await CallJavaScriptEvent(eventName, response);
                        break;
                    }

                case "mod_set_diagnostics_settings":
                    {
                        // Deserialize the JSON string
                        var jsonData = JsonConvert.DeserializeObject<JsonDiagnosticSettings>(eventObj.data);
                        // A device nickname is saved only when the payload names a default device
                        // with a non-empty address; a payload without defaultDevice still replaces
                        // the whole diagnostic settings object below.
                        if (jsonData.defaultDevice != null && jsonData.defaultDevice.Address != string.Empty)
                        {
                            _settings!.SetDeviceNickName(jsonData.defaultDevice.Address, jsonData.defaultDevice.Nickname);
                        }

                        // The deserialized object replaces the stored settings wholesale, so any
                        // field JavaScript leaves out takes the default value of
                        // JsonDiagnosticSettings.
                        _diagSettings!.DiagnosticSettings = jsonData;

                        JsonResponse response = new JsonResponse(0);
                        await CallJavaScriptEvent(eventName, response);
                        break;
                    }

                case "mod_get_diagnostics_settings":
                    {
                        var diagSettings = _diagSettings!.DiagnosticSettings;
                        // Quick scan and manual scan are kept as opposites before the settings are
                        // sent. Example: stored isManualScanEnabled=false gives
                        // isQuickScanEnabled=true, so the page never sees both flags set or both
                        // cleared.
                        if (!diagSettings.isManualScanEnabled)
                        {
                            diagSettings.isQuickScanEnabled = true;
                        }
                        else
                        {
                            diagSettings.isQuickScanEnabled = false;
                        }

                        JsonResponse jsonResponse = new JsonResponse(diagSettings.ToJson());
                        _ = JsonConvert.DeserializeObject(jsonResponse.ToJson());
                        // The reply carries the settings serialized as a JSON string inside the
                        // response, and it reflects the quick-scan flag adjusted just above.
                        await CallJavaScriptEvent(eventName, new JsonResponse(diagSettings.ToJson()));
                        break;
                    }

                case "mod_set_diagnostics_connection_mode":
                    {
                        // Deserialize the JSON string
                        var jsonData = JsonConvert.DeserializeObject<JsonDiagnosticSettings>(eventObj.data);
                        var diagSettings = _diagSettings!.DiagnosticSettings;
                        // Only the quick-scan flag is taken from the incoming payload; every other
                        // field of the stored settings is kept.
                        diagSettings.isQuickScanEnabled = jsonData.isQuickScanEnabled;
                        // Manual scan is set to the opposite of quick scan, matching the rule
                        // applied in mod_get_diagnostics_settings. Example: incoming
                        // isQuickScanEnabled=true stores isManualScanEnabled=false.
                        if (!diagSettings.isQuickScanEnabled)
                        {
                            diagSettings.isManualScanEnabled = true;
                        }
                        else
                        {
                            diagSettings.isManualScanEnabled = false;
                        }

                        // Assigning the object back to the DiagnosticSettings property hands the
                        // change to the settings object's setter instead of only changing the
                        // instance in place.
                        _diagSettings.DiagnosticSettings = diagSettings;

                        JsonResponse response = new JsonResponse(0);
                        await CallJavaScriptEvent(eventName, response);
                        break;
                    }

                case "mod_set_previous_vehicle_list":
                    {
                        // Like the account info, the vehicle list is stored as the JSON text the
                        // page sent and is returned unchanged by mod_get_previous_vehicle_list.
                        await _userSettings!.SetPreviousVehiclesListJsonAsync(eventObj.data);

                        JsonResponse response = new JsonResponse(0);
                        await CallJavaScriptEvent(eventName, response);
                        break;
                    }

                case "mod_get_previous_vehicle_list":
                    {
                        string jsonString = await _userSettings!.GetPreviousVehiclesListJsonAsync();
                        await CallJavaScriptEvent(eventName, new JsonResponse(jsonString));
                        break;
                    }

                case "mod_set_user_profile":
                    {
                        // The profile JSON is stored first; the UserProfile check below then reads
                        // the object produced by that store call.
                        await _userSettings!.SetUserProfileJsonAsync(eventObj.data);
                        // Cloud logging happens only when a profile object is available after the
                        // store; with no profile the page still gets the reply of 0.
                        if (_userSettings.UserProfile != null)
                        {
                            var eventLog = new CloudEventLogInfo("user_profile");

                            // Set the user information in the Header Data
                            string siteName = _userSettings.UserProfile.userSiteDetails?.siteName ?? string.Empty;
                            // The null-conditional chain yields an empty string when
                            // userSiteDetails is missing, so a partial profile still produces a
                            // header with blank fields instead of throwing.
                            string siteId = _userSettings.UserProfile.userSiteDetails?.siteId.ToString() ?? string.Empty;
                            string userId = _userSettings.UserProfile.userDetails?.userId.ToString() ?? string.Empty;
                            string billable = _userSettings.UserProfile.userBillableStatus?.ToString() ?? string.Empty;
                            string city = _userSettings.UserProfile.userSiteDetails?.city ?? string.Empty;
                            string state = _userSettings.UserProfile.userSiteDetails?.state ?? string.Empty;
                            // Site, user and billable status are written to static members of
                            // CloudEventLogInfo, so they form a shared header for every later
                            // cloud log event, while City and State are attached only to this
                            // user_profile event.
                            CloudEventLogInfo.SiteName = siteName;
                            CloudEventLogInfo.SiteId = siteId;
                            CloudEventLogInfo.UserId = userId;
                            CloudEventLogInfo.BillableStatus = billable;
                            eventLog.Add("City", city);
                            eventLog.Add("State", state);

                            // The user_profile event is posted and awaited before the page gets
                            // its reply, so a slow post delays the reply.
                            await eventLog.PostCloudLogEvent();
                        }

                        JsonResponse response = new JsonResponse(0);
                        await CallJavaScriptEvent(eventName, response);
                        break;
                    }

                case "mod_toggle_sandbox_state":
                    {
                        // Only when the first window's page is the AppShell is the flyout
                        // behaviour toggled; with any other page the event still replies 0 without
                        // changing anything.
                        if (Application.Current?.Windows[0].Page is AppShell shell)
                        {
                            shell.ToggleFlyoutBehavior();
                        }

                        JsonResponse response = new JsonResponse(0);
                        // ConfigureAwait(false) lets the rest of the method continue off the UI
                        // context; nothing after this call touches the UI.
                        await CallJavaScriptEvent(eventName, response).ConfigureAwait(false);
                        break;
                    }

                case "mod_get_device_info":
                    {
                        // Every device property is lowercased before sending. Example: a Platform
                        // value whose text is "Android" reaches JavaScript as "android", and an
                        // idiom of "Phone" as "phone".
                        var responseObj = new
                        {
                            DeviceIdiom = DeviceInfo.Idiom.ToString().ToLower(),
                            DeviceManufacturer = DeviceInfo.Manufacturer.ToString().ToLower(),
                            DeviceModel = DeviceInfo.Model.ToString().ToLower(),
                            DeviceName = DeviceInfo.Name.ToString().ToLower(),
                            DevicePlatform = DeviceInfo.Platform.ToString().ToLower(),
                            DeviceVersion = DeviceInfo.Version.ToString().ToLower(),
                        };
                        // The anonymous object is serialized with ToJson and wrapped as a string
                        // payload, so the page has to parse the inner JSON itself.
                        await CallJavaScriptEvent(eventName, new JsonResponse(responseObj.ToJson()))
                            .ConfigureAwait(false);
                        break;
                    }

                case "mod_get_user_profile":
                    {
                        // Returns the profile JSON held by the settings service, which is the same
                        // data that mod_set_user_profile stored.
                        var profileJson = await _userSettings!.GetUserProfileJsonAsync();
                        await CallJavaScriptEvent(eventName, new JsonResponse(profileJson));
                        break;
                    }

                case "mod_get_gcp_event_log_header":
                    {
                        // The header is read from the static fields set by mod_set_user_profile,
                        // so before a profile is set it holds whatever defaults CloudEventLogInfo
                        // has.
                        GCPEventLogHeader gcpEventLogHeader = CloudEventLogInfo.GetCloudEventLogHeader();
                        await CallJavaScriptEvent(eventName, new JsonResponse(gcpEventLogHeader.ToJson()));
                        break;
                    }

                case "mod_get_num_stored_dtc_records":
                    {
                        int numStoredGcpRecords = _dataMngr!.GetNumberOfStoredDtcRecords();
                        // The count is sent as text. Example: three stored records reach
                        // JavaScript as the string "3".
                        await CallJavaScriptEvent(eventName, new JsonResponse(numStoredGcpRecords.ToString()));
                        break;
                    }

                // No reply is sent for this event. When records exist, the only message that
                // results is the posted record event from PostNextSavedDtcScanDataRecordAsync;
                // with no records nothing is sent at all.
                case "mod_post_stored_dtc_records":
                    if (_dataMngr!.GetNumberOfStoredDtcRecords() > 0)
                    {
                        await PostNextSavedDtcScanDataRecordAsync();
                    }

                    break;

                case "mod_remove_stored_dtc_record":
                    {
                        // The payload must be a decimal scan ID; text that is not a number makes
                        // Convert.ToUInt32 throw, and that exception leaves this handler. An ID of
                        // 0 skips removal entirely, and no reply is sent in either case.
                        var scanId = Convert.ToUInt32(eventObj.data);
                        if (scanId > 0)
                        {
                            // Removing the record by its scan ID and then posting the next one
                            // keeps stored records flowing one per round trip: post, removal
                            // event, next post, until the count reaches zero.
                            _dataMngr!.RemoveDtcScanRecordByScanId(scanId);
                            if (_dataMngr.GetNumberOfStoredDtcRecords() > 0)
                            {
                                await PostNextSavedDtcScanDataRecordAsync();
                            }
                        }

                        break;
                    }

                case "mod_create_pdf_scan_report":
                    {
                        try
                        {
                            // Create PDF Scan Report
                            JsonScanReportData scanData = JsonConvert.DeserializeObject<JsonScanReportData>(eventObj.data, JsonExtensions.DeserializeSettings);
                            var userProfile = _userSettings!.UserProfile;

                            PdfScanReport pdfReport = new PdfScanReport(null);

                            // A local time derived from the MIL information takes priority; only
                            // when none is found is the event time from the payload reformatted.
                            // Both paths run before the PDF is built, so the report shows the
                            // adjusted time.
                            string? localEventTime = GetLocalTimeFromMilInfo(scanData);
                            if (!string.IsNullOrEmpty(localEventTime))
                            {
                                scanData.eventTime = localEventTime;
                            }
                            else
                            {
                                scanData.eventTime = PdfScanReport.FormatScanReportEventTime(scanData.eventTime);
                            }

                            pdfReport.BuildScanReportPdf(userProfile, scanData);

                            // The report title is taken from the scan data after its event time
                            // has been adjusted, and is reused both as the saved file name and as
                            // the viewer's file name.
                            string scanReportTitle = PdfScanReport.FormatScanReportName(scanData);

                            byte[] scanReportBytes = pdfReport.GetDtcScanReportBytes();
                            _logger?.LogInformation("Creating scan report for " + scanData.vehicleDescription);
                            // The PDF is saved to the DtcScanReports subdirectory before the
                            // viewer is opened, and the path returned here is handed to the viewer
                            // in PdfFileInfo.
                            var savedPath = await SaveDtcScanReportAsync(scanReportBytes, scanReportTitle, "DtcScanReports");

                            // Attempt to open the PDF in the app viewer immediately
                            var pdfFileInfo = new PdfFileInfo
                            {
                                FileData = scanReportBytes,
                                FileName = scanReportTitle,
                                ContentTypeTitle = scanData.vehicleDescription,
                                SubDirectory = "DtcScanReports",
                                IsAppLocalStorage = true,
                                Path = savedPath
                            };

                            // Navigation is queued onto the UI thread without waiting, so this
                            // handler returns before the viewer page opens. No reply goes back to
                            // JavaScript for this event; success shows only as navigation to the
                            // viewer.
                            MainThread.BeginInvokeOnMainThread(async () =>
                            {
                                await Shell.Current.GoToAsync(nameof(PdfViewerPage), new Dictionary<string, object>
                                {
                                    { "PdfFileInfo", pdfFileInfo }
                                });
                            });
                        }
                        catch (Exception ex)
                        {
                            // Errors are shown through the same message_box callback that the
                            // vehicle connection uses, with the exception text as the message.
                            VehicleConnection_OnMessageEventReceived(new VehicleDiagnostics.BelroVio.MessageResponse
                            {
                                message_type = "message_box",
                                title = "Error Creating Scan Report",
                                message = ex.Message,
                            });
                        }

                        break;
                    }

                case "mod_get_pdf_scan_report":
                    {
                        // Create PDF Scan Report (returns PDF as Base64 Title + Body)
                        JsonScanReportData scanData = new JsonScanReportData();
                        // Starting from an empty array and a default scan data object means that a
                        // reply can still be built when parsing or PDF building fails.
                        byte[] reportBytes = new byte[0];

                        try
                        {
                            // When deserialization throws, scanData keeps the default object
                            // created above, so the reply title is built from empty report data.
                            scanData = JsonConvert.DeserializeObject<JsonScanReportData>(eventObj.data, JsonExtensions.DeserializeSettings);
                            var userProfile = _userSettings!.UserProfile;
                            string? localEventTime = GetLocalTimeFromMilInfo(scanData);
                            if (!string.IsNullOrEmpty(localEventTime))
                            {
                                scanData.eventTime = localEventTime;
                            }
                            else
                            {
                                scanData.eventTime = PdfScanReport.FormatScanReportEventTime(scanData.eventTime);
                            }

                            PdfScanReport pdfReport = new PdfScanReport(null);
                            pdfReport.BuildScanReportPdf(userProfile, scanData);
                            reportBytes = pdfReport.GetDtcScanReportBytes();
                        }
                        catch (Exception ex)
                        {
                            // After the error message box, execution continues below, so
                            // JavaScript still receives a reply, carrying an empty byte array in
                            // place of the PDF.
                            VehicleConnection_OnMessageEventReceived(new VehicleDiagnostics.BelroVio.MessageResponse
                            {
                                message_type = "message_box",
                                title = "Error Creating Scan Report",
                                message = ex.Message,
                            });
                        }

                        var scanReportTitle = PdfScanReport.FormatScanReportName(scanData);
                        // Unlike mod_create_pdf_scan_report, this case saves nothing and opens no
                        // viewer; it returns the title and bytes through JsonPDFData and always
                        // replies, on failure as well as success.
                        await CallJavaScriptEvent("mod_get_pdf_scan_report",
                            new JsonResponse(new JsonPDFData(scanReportTitle, reportBytes).ToJson()));
                        break;
                    }


                case "mod_lock_device_orientation":
                    {
                        // Each orientation case calls one service method and replies 0 at once;
                        // the reply says only that the call returned.
                        _deviceOrientationService!.LockDeviceOrientation();
                        await CallJavaScriptEvent(eventName, new JsonResponse(0));
                        break;
                    }

                case "mod_unlock_device_orientation":
                    {
                        _deviceOrientationService!.UnlockDeviceOrientation();
                        await CallJavaScriptEvent(eventName, new JsonResponse(0));
                        break;
                    }

                case "mod_set_device_orientation_landscape":
                    {
                        _deviceOrientationService!.SetDeviceOrientationLandscape();
                        await CallJavaScriptEvent(eventName, new JsonResponse(0));
                        break;
                    }

                case "mod_set_device_orientation_portrait":
                    {
                        _deviceOrientationService!.SetDeviceOrientationPortrait();
                        await CallJavaScriptEvent(eventName, new JsonResponse(0));
                        break;
                    }

                case "mod_reset_device_orientation":
                    {
                        _deviceOrientationService!.ResetDeviceOrientation();
                        await CallJavaScriptEvent(eventName, new JsonResponse(0));
                        break;
                    }

                case "mod_file_download":
                    {
                        // The reply of 0 is sent after the download handler returns, including
                        // when it returned early because of missing data, so JavaScript cannot
                        // tell a skipped save from a saved file.
                        await HandleCsvFileDownloadEvent(eventObj);
                        await CallJavaScriptEvent("mod_file_download", new JsonResponse(0));
                        break;
                    }

                case "mod_show_toast_message":
                    {
                        try
                        {
                            // A payload that deserializes to null skips the toast but still gets
                            // the success reply of 0.
                            var toastMessage = JsonConvert.DeserializeObject<ToastMessage>(eventObj.data);
                            if (toastMessage is not null)
                            {
                                await ShowNativeToast(toastMessage.Title, toastMessage.Message, toastMessage.Severity, toastMessage.Duration);
                            }
                            await CallJavaScriptEvent("mod_show_toast_message", new JsonResponse(0));
                        }
                        catch (Exception ex)
                        {
                            _logger?.LogError(ex, "Error showing toast message");
                            // On failure the reply is JsonResponse(false) instead of 0, so the
                            // page can tell a toast error from success by the value type.
                            await CallJavaScriptEvent("mod_show_toast_message", new JsonResponse(false));
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Decodes a base64 CSV payload from JavaScript and lets the user pick where to save it.
        /// </summary>
        public async Task HandleCsvFileDownloadEvent(EventObject eventObj)
        {
            CsvDownloadEvent? csvDownloadEvent = JsonConvert.DeserializeObject<CsvDownloadEvent>(eventObj.data);

            // A null payload, a missing report name or missing base64 content each return quietly
            // without showing any dialog.
            if (csvDownloadEvent == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(csvDownloadEvent.reportName))
            {
                return;
            }

            if (string.IsNullOrEmpty(csvDownloadEvent.base64))
            {
                return;
            }
            // An invalid base64 string makes Convert.FromBase64String throw FormatException, which
            // leaves this method before any save dialog appears.
            byte[] bytes = Convert.FromBase64String(csvDownloadEvent.base64);
            string fileName = GenerateCsvFileName(csvDownloadEvent.reportName);

            await SaveCsvToUserSelectedLocation(fileName, bytes);
        }

        /// <summary>
        /// Builds the save name from the report name plus a UTC timestamp in yyyyMMddHHmmss form.
        /// </summary>
        private static string GenerateCsvFileName(string reportName)
        {
            var timestamp = DateTime.UtcNow.ToString("yyyyMMddHHmmss");
            var fileName = $"{reportName}_{timestamp}";

            // The timestamp always comes last, so the name never ends in .csv before this check
            // and the extension is always appended. Example: reportName "Sales" gives "Sales_"
            // followed by 14 digits and ".csv".
            if (!fileName.EndsWith(".csv", StringComparison.OrdinalIgnoreCase))
            {
                fileName += ".csv";
            }

            return fileName;
        }

        /// <summary>
        /// Runs the save dialog and every alert on the UI thread, because FileSaver and the alert
        /// dialogs are UI operations.
        /// </summary>
        private async Task SaveCsvToUserSelectedLocation(string fileName, byte[] bytes)
        {
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                try
                {
                    using MemoryStream memoryStream = new MemoryStream(bytes);
                    // The MemoryStream is declared inside the lambda, so it stays open until
                    // SaveAsync finishes and is disposed when the lambda ends.
                    var fileSaverResult = await CommunityToolkit.Maui.Storage.FileSaver.Default.SaveAsync(fileName, memoryStream, CancellationToken.None);
                                    
                    // Three outcomes are told apart: success, failure with an exception, and a
                    // result with neither, which is reported to the user as a cancelled save.
                    if (fileSaverResult.IsSuccessful)
                    {
                        await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlertAsync("Success", $"CSV file '{fileName}' saved successfully", "OK");
                    }
                    else if (fileSaverResult.Exception != null)
                    {
                        await Shell.Current.DisplayAlert("Alert", "Something went wrong, Please try again later.", "OK");
                    }
                    else
                    {
                        await Shell.Current.DisplayAlert("Alert", "File save operation was cancelled", "OK");
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions thrown by the dialog or the save are caught here, so nothing
                    // escapes to the caller; the user sees the exception text instead.
                    await Shell.Current.DisplayAlert("Alert", "Could not save CSV file: " + ex.Message, "OK");
                }
            });
        }
        /// <summary>
        /// Sends the oldest stored DTC scan record to JavaScript without removing it from storage.
        /// </summary>
        protected async Task PostNextSavedDtcScanDataRecordAsync()
        {
            if (_dataMngr!.GetNumberOfStoredDtcRecords() > 0)
            {
                // Peeking leaves the record in storage; it is removed only when a
                // mod_remove_stored_dtc_record event names its scanId, so a record whose post
                // never completes is sent again on the next call.
                JsonScanRecord? scanRecord = _dataMngr!.PeakNextDtcScanRecord();
                if (scanRecord != null)
                {
                    if (scanRecord.vin == null || scanRecord.vin.Equals(string.Empty))
                    {
                        // This shouldnt happen, but if we pulled a scan without a vin, delete it, and proceed to the next one
                        _dataMngr.RemoveDtcScanRecordByScanId(scanRecord.scanId);
                    }
                    else
                    {
                        // The event time is normalized just before sending, so the stored record
                        // and the posted copy may carry different time formats.
                        scanRecord.eventTime = PdfScanReport.NormalizeScanReportEventTime(scanRecord.eventTime);
                        // The record goes out on the vcomm_post_saved_dtc_scan_record_event
                        // channel and not as a reply to the triggering event name.
                        await CallJavaScriptEvent("vcomm_post_saved_dtc_scan_record_event", new JsonResponse(scanRecord.ToJson()));
                    }
                }
            }
        }

        /// <summary>
        /// Reads a saved PDF from local storage and opens it in the viewer, returning a Response
        /// that reports only whether the file was found and read.
        /// </summary>
        private async Task<Response> OpenSavedPdfFileAsync(string id, string subDirectory)
        {
            // The result starts as true with no data; it is replaced only when the file is missing
            // or an exception is raised.
            Response displayPdfResponse = new Response { result = true, data = null, };
            try
            {
                var (dataBytes, savedPath) = await _dataMngr!.ReadFileInfoFromLocalStorageAsync(id, subDirectory, "application/pdf");

                // Open the PDF in the Viewer as a modal page
                if (dataBytes != null)
                {
                    var pdfFileInfo = new PdfFileInfo
                    {
                        FileData = dataBytes,
                        FileName = id,
                        SubDirectory = subDirectory,
                        IsAppLocalStorage = true,
                        Path = savedPath
                    };

                    // Marshal navigation onto the UI thread to avoid Android exceptions
                    if (pdfFileInfo.FileData is not null)
                    {
                        // Navigation is queued with BeginInvokeOnMainThread and not awaited, so a
                        // result of true means the open was requested, not that the viewer page
                        // appeared.
                        MainThread.BeginInvokeOnMainThread(async () =>
                        {
                            await Shell.Current.GoToAsync(nameof(PdfViewerPage), new Dictionary<string, object>
                            {
                            { "PdfFileInfo", pdfFileInfo }
                            });
                        });
                    }
                }
                else
                {
                    // A null byte array from storage is reported as "File not found" instead of
                    // throwing.
                    displayPdfResponse = new Response { result = false, errorMessage = "File not found" };
                }
            }
            catch (System.Exception ex)
            {
                displayPdfResponse = new Response { result = false, errorMessage = ex.Message };
            }

            return displayPdfResponse;
        }

        /// <summary>
        /// Handles only the account verification event; any other event name is ignored without a
        /// reply.
        /// </summary>
        public async Task HandleSecureGatewayEvent(EventObject eventObj)
        {
            if (eventObj.eventName == "secure_gateway_verify_account_info")
            {
                // Deserialize the JSON string
                JsonSecureGatewayAccountInfo jsonData = JsonConvert.DeserializeObject<JsonSecureGatewayAccountInfo>(eventObj.data);
                // Any existing session is logged out before the new credentials are tried, so a
                // failed verification leaves the gateway logged out.
                await _secureGatewayManager!.AutoAuthLogout();
                JsonAutoAuthErrorResp response = await _secureGatewayManager.AutoAuthLogin(jsonData.auto_auth_username, jsonData.auto_auth_password);
                // Only error code 200 counts as success; the error description is returned in both
                // cases so the page can show why a login failed.
                bool isLoginSuccessful = response.errorCode == 200;
                await CallJavaScriptEvent(
                    eventObj.eventName,
                    new JsonResponse(isLoginSuccessful)
                        {
                            errorMessage = response.errorDesc
                        });
            }
        }

        /// <summary>
        /// Handles VCI_MANAGEMENT events from JavaScript, and returns results via JavaScriptCallbacks
        /// The data types and expectations are all defined in VCI_MANAGEMENT.js
        /// </summary>
        public async Task HandleVCIManagementEvent(EventObject eventObj)
        {
            // Each case replies under its own event name with result set to true; success or
            // failure of the VCI operation is carried in errorMessage and data instead.
            switch (eventObj.eventName)
            {
                // Gets the version and MSN information for the current active (installed)
                // software version on the VCI device.
                case "vci_management_get_current_version":
                    Response currentVersionResponse = new Response
                    {
                        result = true,
                        errorMessage = "Success",
                        data = await _vciManager?.GetActiveVciSoftwareVersionAsync()
                    }
                    ;
                    await CallJavaScriptEvent("vci_management_get_current_version", currentVersionResponse);

                    break;

                // Retrieves a list of available software versions that can be loaded onto
                // the VCI device.
                case "vci_management_get_available_versions":
                    Response availablePackageVersionResponse = new Response
                    {
                        result = true,
                        errorMessage = "Success",
                        data = await _vciManager?.GetAvailableVciSoftwareVersionsAsync()
                    }
                    ;
                    await CallJavaScriptEvent("vci_management_get_available_versions", availablePackageVersionResponse);
                    break;


                // Downloads a software package version from the cloud
                case "vci_management_retrieve_version":
                    // The manager returns a pair: Item1 is the success flag, which becomes
                    // "Success" or "Failure" in errorMessage, and Item2 is passed as the payload
                    // unchanged.
                    var retrieveVersionInfo = await _vciManager?.DownloadVciSoftwarePackageAsync(eventObj.data);

                    Response retrieveVersionResponse = new Response
                    {
                        result = true,
                        errorMessage = retrieveVersionInfo.Item1 == true ? "Success" : "Failure",
                        data = retrieveVersionInfo.Item2
                    }
                    ;
                    await CallJavaScriptEvent("vci_management_retrieve_version", retrieveVersionResponse);

                    break;

                // Removes a locally saved (downloaded) software package version on the device
                case "vci_management_remove_version":
                    // Deletion runs synchronously and reports back through the same pair shape as
                    // the download case.
                    var removeVersionInfo = _vciManager!.DeleteLocalVciSoftwarePackage(eventObj.data);

                    Response removeVersionInfoResponse = new Response
                    {
                        result = true,
                        errorMessage = removeVersionInfo.Item1 == true ? "Success" : "Failure",
                        data = removeVersionInfo.Item2
                    }
                    ;
                    await CallJavaScriptEvent("vci_management_remove_version", removeVersionInfoResponse);

                    break;

                case "vci_management_get_saved_packages_info":
                    // The two true arguments are passed straight to the manager; the resulting
                    // version list is sent as the data payload.
                    var vciPackageVersions = await _vciManager!.GetSavedVciUpdatePackageVersionsAsync(true, true);
                    Response getSavedPackageResponse = new Response
                    {
                        result = true,
                        errorMessage = "Success",
                        data = vciPackageVersions
                    }
                    ;
                    await CallJavaScriptEvent("vci_management_get_saved_packages_info", getSavedPackageResponse);
                    break;

                // Sends a request to the device to list the SSIDs of its nearby WiFi access points
                // and displays a dialog to the user to select an access point to connect to
                case "vci_management_select_vci_ssid":
                    // The value returned by the selection dialog is sent back as data with an
                    // empty errorMessage, so the page reads the outcome from data alone.
                    var vciFound = await SelectVciWiFiAccessPointAsync(_wifiService);

                    Response selectVciSsidResponse = new Response { result = true, errorMessage = "", data = vciFound };
                    await CallJavaScriptEvent("vci_management_select_vci_ssid", selectVciSsidResponse);
                    break;

                case "vci_management_start_update":
                    var vciUpdateJson = JsonConvert.DeserializeObject<VciStartUpdateJson>(eventObj.data);
                    // Check if we received a valid serial number that we can write to.
                    // This is used with WiFi connection to the VCI device
                    if (vciUpdateJson.serialNumber == null || vciUpdateJson.serialNumber == string.Empty)
                    {
                        vciUpdateJson.serialNumber = await SelectVciWiFiAccessPointAsync(_wifiService);
                    }

                    // Register for update callbacks from the VCI Manager.  These are processed
                    // directly (i.e., not routed through the EventBus) for performance reasons.
                    if (_vciManager != null)
                    {
                        // C# events accept the same handler more than once, so each start adds
                        // another subscription; a stop_update_monitoring between starts keeps
                        // every update from reaching JavaScript more than once.
                        _vciManager.OnVciUpdateErrorEvent += VciManager_OnVciUpdateError;
                        _vciManager.OnVciUpdateStepInfoEvent += VciManager_OnVciUpdateStepInfo;
                        _vciManager.OnVciUpdateInfoEvent += VciManager_OnVciUpdateInfo;
                    }

                    // If we were connected to legacy hardware, disconnect first
                    if (VehicleInterface != null)
                    {
                        // The connection-lost handler is detached before the session ends, so
                        // ending the session on purpose does not run the connection-lost path or
                        // post a conn_lost_event.
                        VehicleInterface.OnConnectionLost -= VehicleConnection_OnConnectionLost;
                        await VehicleInterface.EndSessionAsync();

                        // Clearing VehicleInterface also makes VehicleConnection_OnConnectionLost
                        // skip its work if it is raised later.
                        VehicleInterface = null;

                        // Give some time for the session to be terminated properly
                        await Task.Delay(2000);
                    }

                    // If iOS BLE device, make VCI name valid or disconnected will occur
                    // This manages VCIs which are named incorrectly
                    if (DeviceInfo.Platform == DevicePlatform.iOS && vciUpdateJson.serialNumber.Contains("CYMERIO-OBDII_"))
                    {
                        // Only on iOS, and only for serial numbers containing the prefix checked
                        // here, is the name normalized before it is handed to the updater.
                        vciUpdateJson.serialNumber = NormalizeBleDeviceName(vciUpdateJson.serialNumber);
                    }


                    // Start the update process. We'll get notified through the
                    // update events registered above.
                    _vciManager?.StartVciUpdateProcess(vciUpdateJson.serialNumber, vciUpdateJson.softwarePackageVersion);

                    Response response = new Response
                    {
                        result = true,
                        errorMessage = "Success",
                        data = null
                    };
                    await CallJavaScriptEvent("vci_management_start_update", response);
                    break;

                case "vci_management_stop_update_monitoring":
                    // Unregister update callback from VCI Manager.
                    if (_vciManager != null)
                    {
                        // Detaches the same three handlers that start_update attached, so later
                        // updater events stop reaching JavaScript.
                        _vciManager.OnVciUpdateErrorEvent -= VciManager_OnVciUpdateError;
                        _vciManager.OnVciUpdateStepInfoEvent -= VciManager_OnVciUpdateStepInfo;
                        _vciManager.OnVciUpdateInfoEvent -= VciManager_OnVciUpdateInfo;
                    }

                    // Disconnect from the VCI's WiFi AP, so we don't interfere with
                    // the automatic network switching process.
                    await _vciManager?.DisconnectVciWifiAsync();

                    // Give some time for the network status (particularly AP name) to update.
                    await Task.Delay(3000);

                    // Force a refresh of the network status in the javascript layer.
                    NetworkStatus status = NetworkStatus.GetNetworkStatus();
                    // Pushes the network status without waiting for a connectivity event, so the
                    // page sees the network after the VCI access point is dropped.
                    await CallJavaScriptEvent("mod_on_network_connectivity_changed_event", new JsonResponse(status.ToJson()));

                    Response response2 = new Response
                    {
                        result = true,
                        errorMessage = "Success",
                        data = null
                    };
                    await CallJavaScriptEvent("vci_management_stop_update_monitoring", response2);
                    break;
            }
        }

        /// <summary>
        /// Answers only mod_on_network_connectivity_changed_event by reading the current network
        /// status and sending it back under that name; other names are ignored.
        /// </summary>
        public async Task HandleNetworkConnectivityEvent(EventObject eventObj)
        {
            await Task.Delay(5);

            if (eventObj.eventName == "mod_on_network_connectivity_changed_event")
            {
                NetworkStatus status = NetworkStatus.GetNetworkStatus();
                await CallJavaScriptEvent("mod_on_network_connectivity_changed_event", new JsonResponse(status.ToJson()));
            }
        }


        /// <summary>
        /// As an async void event handler it cannot be awaited by the code raising the event, and
        /// an exception here does not return to that code.
        /// </summary>
        private async void VehicleConnection_OnConnectionLost(string errorMessage)
        {
            // This object can be null if the OBD interface application stops running
            // because the OBD adapter send torupt.
            if (VehicleInterface != null)
            {
                // The cloud event is tagged with the serial profile. A BLE disconnect arrives
                // through DeviceConnectionManager_DisconnectedPeripheralEvent, which first posts
                // its own ble-tagged event and then calls this method, so with VehicleInterface
                // set that one loss produces two cloud events.
                var eventLog = new CloudEventLogInfo("vci_connection_lost");
                eventLog.Add("error_message", errorMessage ?? "");
                eventLog.Add("profile", "serial");
                await eventLog.PostCloudLogEvent();

                // Remove the event callbacks.
                VehicleInterface.OnConnectionLost -= VehicleConnection_OnConnectionLost;
                if (_liveDataManager != null)
                {
                    VehicleInterface.OnConnectionLost -= _liveDataManager.VehicleConnection_OnConnectionLost;
                }

                // VehicleInfo.InitVehicleInfo runs before JavaScript is told, so by the time the
                // page handles conn_lost_event that call has already completed.
                VehicleInfo.InitVehicleInfo();

                await CallJavaScriptCallbackEvent("conn_lost_event", new JsonResponse(0)
                {
                    data = errorMessage
                });
            }
        }

        private async void VehicleConnection_OnSystemConnectUpdateReceived(string updateString)
        {
            // The progress value gains a percent sign before logging and sending. Example: "45"
            // becomes "45%".
            updateString = updateString + '%';
            _logger?.LogInformation("System Connect Update: " + updateString);
            await CallJavaScriptCallbackEvent("vcomm_connect_to_system_progress_event", new JsonResponse(0)
            {
                data = updateString
            });
        }

        private async void VehicleConnection_OnDtcUpdateReceived(VehicleDiagnostics.JsonDtcProgressUpdate dtcProgressUpdate)
        {
            // The progress object is serialized with ToJson and sent as a string inside the
            // response data.
            await CallJavaScriptCallbackEvent("vcomm_dtc_progress_event", new JsonResponse(0)
            {
                data = dtcProgressUpdate.ToJson()
            });
        }

        private async void VehicleConnection_OnBatteryVoltageUpdated(string voltage)
        {
            await CallJavaScriptCallbackEvent("conn_battery_voltage_event", new JsonResponse(0)
            {
                data = voltage
            });
        }

        private async void VehicleConnection_OnMessageEventReceived(VehicleDiagnostics.BelroVio.MessageResponse messageResponse)
        {
            // Message boxes raised inside this class, such as scan-report errors, also come
            // through here and are logged before they are sent.
            _logger?.LogInformation("OnMessageBox Event received: " + messageResponse.ToJson());
            await CallJavaScriptCallbackEvent("vcomm_message_box_event", new JsonResponse(0)
            {
                data = messageResponse.ToJson()
            });
        }

        private async void VehicleConnection_OnPleaseWaitMessageReceived(VehicleDiagnostics.JsonPleaseWait pleaseWaitMessage)
        {
            var messageString = pleaseWaitMessage.ToJson();
            await CallJavaScriptCallbackEvent(
                "vcomm_please_wait_event",
                new JsonResponse(0)
                {
                    data = messageString
                });
        }

        /// <summary>
        /// Forwards a prebuilt Response under the caller's event name through the reply channel,
        /// not the callback channel used by the other connection handlers.
        /// </summary>
        private async void VehicleConnection_OnPostJavaScriptEvent(string eventName, Response resp)
        {
            await CallJavaScriptEvent(eventName, resp);
        }

        private async void VehicleConnection_OnDisableActuationReceived(string index)
        {
            await CallJavaScriptCallbackEvent("vcomm_disable_actuation_event", new JsonResponse(0)
            {
                data = index
            });
        }

        private async void VehicleConnection_OnUpdateSensorsReceived(object sender, List<VehicleDiagnostics.JsonSensorDefinition> jsonUpdatedSensorInfo)
        {
            // Subscribers of this class's own OnUpdateSensorsReceived event are notified before
            // the list is serialized for JavaScript.
            this.OnUpdateSensorsReceived?.Invoke(this, jsonUpdatedSensorInfo);

            // Pass the data to the WebView and command to Table the data.
            await CallJavaScriptCallbackEvent("vcomm_update_sensor_infomation", new JsonResponse(0)
            {
                data = JsonConvert.SerializeObject(jsonUpdatedSensorInfo)
            });
        }

        private void VehicleConnection_OnInterruptCurrentProcess(object sender, string interruptCmdResponse)
        {
        }

        /// <summary>
        /// Wraps the three strings into a JsonSystemTestUpdate, mapping _xtraInfo to extra_info,
        /// and sends it serialized as the data string.
        /// </summary>
        private async void VehicleConnection_OnUpdateSystemTestReceived(string _command, string _message, string _xtraInfo)
        {
            // Create the JsonResponse and assign values to the JsonSystemTestUpdate
            JsonResponse response = new JsonResponse(0)
            {
                data = JsonConvert.SerializeObject(new JsonSystemTestUpdate
                {
                    command = _command,
                    message = _message,
                    extra_info = _xtraInfo
                })
            };

            // Pass the data to the WebView and command to Table the data.
            await CallJavaScriptCallbackEvent("vcomm_system_test_update_display", response);
        }

        public async void VehicleConnection_OnUpdateSetupSystemTestGraphingReceived(string setupSystemTestGraphingResp)
        {
            // The graphing setup text is passed through as the data payload without being parsed
            // or changed.
            JsonResponse response = new JsonResponse(0) { data = setupSystemTestGraphingResp };
            await CallJavaScriptCallbackEvent("vcomm_system_test_system_graphing_setup", response);
        }

        private async void VehicleConnection_OnUpdateSystemTestComboBoxReceived(VehicleDiagnostics.BelroVio.SystemTestComboBox systemTestComboBoxSetup)
        {
            // The combo box setup is serialized with ToJson and sent on the combobox setup
            // callback.
            var jsonObj = new JsonResponse(0) { data = systemTestComboBoxSetup.ToJson() };
            await CallJavaScriptCallbackEvent("vcomm_system_test_combobox_setup", jsonObj);
        }

        private async void DeviceConnectionManager_DisconnectedPeripheralEvent(object sender, string errorMessage)
        {
            // The disconnect is logged to the cloud with the ble profile before the shared
            // connection-lost path runs.
            var eventLog = new CloudEventLogInfo("vci_connection_lost");
            eventLog.Add("error_message", errorMessage ?? "");
            eventLog.Add("profile", "ble");
            await eventLog.PostCloudLogEvent();

            _logger?.LogInformation("BLE Peripheral Disconnected Event: " + errorMessage);
            // The error text gets a "BLE Peripheral Disconnect: " prefix, so the page can tell a
            // BLE loss from a serial one by the message; the shared handler does nothing if
            // VehicleInterface is null.
            VehicleConnection_OnConnectionLost("BLE Peripheral Disconnect: " + errorMessage);
        }

        /// <summary>
        /// Each update step from the VCI manager is serialized and pushed as
        /// vci_management_progress_update while the handlers attached by start_update stay
        /// attached.
        /// </summary>
        private async void VciManager_OnVciUpdateStepInfo(object sender, VciUpdateStepInfo vciUpdateStepInfo)
        {
            JsonResponse response = new JsonResponse(0)
            {
                data = vciUpdateStepInfo.ToJson()
            };
            await CallJavaScriptCallbackEvent("vci_management_progress_update", response);
        }

        private async void VciManager_OnVciUpdateError(object sender, VciUpdateErrorInfo vciUpdateErrorInfo)
        {
            // Update errors are pushed on their own channel, vci_management_error_event, separate
            // from progress steps.
            JsonResponse response = new JsonResponse(0)
            {
                data = vciUpdateErrorInfo.ToJson()
            };
            await CallJavaScriptCallbackEvent("vci_management_error_event", response);
        }

        private async void VciManager_OnVciUpdateInfo(object sender, VciUpdateInfoEvent vciUpdateInfo)
        {
            // General update info is pushed as vci_management_info_event; like the other two VCI
            // handlers, it stops receiving once stop_update_monitoring detaches it.
            JsonResponse response = new JsonResponse(0)
            {
                data = vciUpdateInfo.ToJson()
            };
            await CallJavaScriptCallbackEvent("vci_management_info_event", response);
        }
    }
}

/*
 * Receives JSON messages from the hybrid web view's JavaScript side, turns each into an
 * EventObject and routes it by eventType to a category handler, with the navigation category
 * handled here by eventName. The constructor stores the injected managers, settings and services
 * that the handlers share. It also subscribes to Bluetooth status and live-data notifications and
 * publishes this instance and the data manager through static fields of CloudEventLogInfo. Replies
 * go back to the page through CallJavaScriptEvent, and some navigation actions are handed to
 * subscribers of the public events instead.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using VehicleDiagnostics;
using static VehicleDiagnostics.BelroVio.AE_Client;


using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using JalvoRix;
using JalvoRix.Model;
using JalvoRix.Util;
using JalvoRix.Util.CloudStorage;
using JalvoRix.Util.MediaAccessService;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using HybridWebView;
using JsonConvert = Newtonsoft.Json.JsonConvert;

namespace JalvoRix.JSCOM
{
	public partial class JavaScriptHandle
	{
		/// <summary>
		/// Starts as null and is not set anywhere in this class's constructor or navigation
		/// handling.
		/// </summary>
		private JsonScanRecord _jsonCurrentScanData = null;

		private SecureGatewayManager _secureGatewayManager;

		private LiveDataManager _liveDataManager;

		private VciManager _vciManager;

		private EventObject issEventObj;

		private CloudEventLogInfo _vciInfoEvent = null;

		private bool _quickScan = false;

		private bool _btPermissionsDiaglogDisplayed = false;

		/// <summary>
		/// Nullable and settable after construction, so the web view does not have to exist when
		/// this handler is built.
		/// </summary>
		public HybridWebView.HybridWebView? HybridWebView { get; set; }

		private bool _saveDtcScanRecords = true;

		private readonly ILogger<JavaScriptHandle> _logger;

		private ObdDeviceSettings _settings;

		private UserSettings _userSettings;

		private DiagSettings _diagSettings;

		private Resources _resources;

		private ICloudStorage _cloudStorage;

		private IDeviceConnection _deviceConnection;

		private DataMngr _dataMngr;

		private AewsClient _aewsManager;

		private IWiFiService _wifiService;

		private PhotoAccessService _photoAccessService;

		private JalvoRix.Util.MediaAccessService.MediaAccessService _mediaAccessService;
		private DeviceOrientationService _deviceOrientationService;

		private IServiceProvider _provider;

		public JavaScriptHandle(
			ILogger<JavaScriptHandle> logger,  ObdDeviceSettings settings, UserSettings userSettings,
			DiagSettings diagSettings, Resources nativeResources,
			ICloudStorage cloudStorage, DataMngr dataMngr, IDeviceConnection deviceConnection,
			AewsClient aewsMngr, VciManager vciManager, LiveDataManager liveDataMngr,
			SecureGatewayManager secureGatewayMngr, IWiFiService wifiService,
			PhotoAccessService photAccessService, DeviceOrientationService deviceOrientationService, IServiceProvider provider,
            JalvoRix.Util.MediaAccessService.MediaAccessService mediaAccessService)
		{
			_secureGatewayManager = secureGatewayMngr;
			_liveDataManager = liveDataMngr;
			_vciManager = vciManager;

			_logger = logger;

			_settings = settings;
			_userSettings = userSettings;
			_diagSettings = diagSettings;
			_resources = nativeResources;
			_cloudStorage = cloudStorage;
			_deviceConnection = deviceConnection;
			// Dereferences deviceConnection without a check, so a null argument makes construction
			// throw NullReferenceException.
			_deviceConnection.OnBluetoothStatusChanged += DeviceConnection_OnBluetoothConnectionChanged;
			_dataMngr = dataMngr;

			_aewsManager = aewsMngr;

			_wifiService = wifiService;

			_photoAccessService = photAccessService;
			_deviceOrientationService = deviceOrientationService;

			_provider = provider;

			_mediaAccessService = mediaAccessService;

			// Unlike the device connection, the live-data manager may be null; in that case its
			// message-box and JavaScript-event notifications are simply not wired.
			if (_liveDataManager != null)
			{
				_liveDataManager.OnDisplayMessageBox += VehicleConnection_OnMessageEventReceived;
				_liveDataManager.OnPostJavaScriptEvent += VehicleConnection_OnPostJavaScriptEvent;
			}

			// These are static assignments, so if several instances are constructed, the last one
			// replaces the earlier references for all CloudEventLogInfo users.
			CloudEventLogInfo.javaSciptHandle = this;
			CloudEventLogInfo.dataMngr = dataMngr;
		}


        public async Task HandleEvent(string? json)
        {
            // Null and empty input is logged and dropped, while malformed JSON makes
            // DeserializeObject throw to the caller.
            if (String.IsNullOrEmpty(json))
            {
                System.Diagnostics.Debug.WriteLine("JavaScriptHandle::HandleEvent - NULL or EMPTY Json data");
                return;
            }
            EventObject? eventObj = null;

            eventObj = JsonConvert.DeserializeObject<EventObject>(json);

            // A payload of the JSON literal null deserializes to null and stops here.
            if (eventObj == null)
            {
                System.Diagnostics.Debug.WriteLine("JavaScriptHandle::HandleEvent - DeserializeObject<EventObject>() Error");
                return;
            }
            System.Diagnostics.Debug.WriteLine($"JavaScriptHandle::HandleEvent with eventType: {eventObj.eventType ?? "NULL"}");
            // Matching is case-sensitive, and an eventType that matches no branch is ignored
            // without a log line.
            if (eventObj.eventType == "vcomm")
            {
                // The vcomm work runs on a thread-pool thread but is still awaited, so the caller
                // resumes only after invokeCS finishes.
                await Task.Run(async () =>
                {
                    await invokeCS(eventObj);
                });
            }
            else if (eventObj.eventType == "live_data")
            {
                await HandleLiveDataEvent(eventObj);
            }
            else if (eventObj.eventType == "data_manager")
            {
                await HandleDataManagerEvent(eventObj);
            }
            else if (eventObj.eventType == "device_and_connection")
            {
                await HandleDeviceConnectionEvent(eventObj);
            }
            else if (eventObj.eventType == "app_navigation")
            {
                await HandleAppNavigationEvent(eventObj);
            }
            else if (eventObj.eventType == "network_connectivity")
            {
                await HandleNetworkConnectivityEvent(eventObj);
            }
            else if (eventObj.eventType == "settings")
            {
                await HandleSettingsEvent(eventObj);
            }
            else if (eventObj.eventType == "vehicle_identification")
            {
                await HandleVehicleIdentificationEvent(eventObj);
            }
            else if (eventObj.eventType == "secure_gateway")
            {
                await HandleSecureGatewayEvent(eventObj);
            }
            else if (eventObj.eventType == "vci_management")
            {
                await HandleVCIManagementEvent(eventObj);
            }
        }

        public event EventHandler<string>? OpenUrlInDefaultBrowserEvent;
        public event EventHandler<string>? CloseProductEvent;
        public event EventHandler<JsonAutoAuthResp?>? AutoAuthResponseEvent;
        public event EventHandler<List<JsonSensorDefinition>?>? OnUpdateSensorsReceived;
        public event EventHandler<string>? OnUnitsSettingUpdated;
        

        public IVehicleConnection VehicleInterface { get; set; }

        /// <summary>
        /// Nothing is cached, so each read of this property calls GetEnhancedVehicleConnection
        /// again.
        /// </summary>
        public AE_VehicleConnection? EnhancedVehicleConnection
        {
            get
            {
                return GetEnhancedVehicleConnection();
            }
        }

        public async Task HandleAppNavigationEvent(EventObject eventObj)
        {
            // Makes every navigation event yield about 5 ms before its action runs.
            await Task.Delay(5);

            switch (eventObj.eventName)
            {
                case "conn_post_app_link_uri":
                    {
                        // The stored link is read and then cleared, so it is delivered only once;
                        // a second request sends null.
                        string? s = App.AppLinkUri;
                        App.AppLinkUri = null;

                        await CallJavaScriptEvent("conn_post_app_link_uri", new JsonResponse(s));
                    }
                    break;

                case "navigation_set_uuid":
                    {
                        string uuid;
                        // The prefix depends only on the platform, so any platform other than iOS
                        // and Android gets "win-". For example, a stored GUID "abc" on Android
                        // produces "and-abc".
                        if (DeviceInfo.Platform == DevicePlatform.iOS)
                        {
                            uuid = "ios-" + await _userSettings.GetOrCreateDeviceGuidAsync();
                        }
                        else if (DeviceInfo.Platform == DevicePlatform.Android)
                        {
                            uuid = "and-" + await _userSettings.GetOrCreateDeviceGuidAsync();
                        }
                        else
                        {
                            uuid = "win-" + await _userSettings.GetOrCreateDeviceGuidAsync();
                        }

                        await CallJavaScriptEvent(eventObj.eventName, new JsonResponse(uuid));
                    }
                    break;

                case "navigation_close_application":
                    _resources.CloseApplication();
                    break;

                case "navigation_open_app_in_appstore":
                    await _resources.OpenStore();
                    break;

                case "navigation_open_product":
                    {
                        // Title is read without a null check, so data must deserialize to an
                        // object. Any title besides the three listed maps to an empty route.
                        JsonOpenUrl? jsonOpenUrl = JsonConvert.DeserializeObject<JsonOpenUrl>(eventObj.data);
                        string url = jsonOpenUrl.Title switch
                        {
                            "Inspection" => "Inspection",
                            "Quotes" => "Quotes",
                            "Community" => "Community",
                            _ => String.Empty,
                        };

                        // This is fire-and-forget. The case reaches break before navigation
                        // happens, and exceptions thrown by GoToAsync inside the lambda are not
                        // seen by this method.
                        MainThread.BeginInvokeOnMainThread(
                        async () =>
                        {
                            var navigationParameter = new Dictionary<string, object>
                            {
                                {"jsonOpenUrl", jsonOpenUrl!}
                            };

                            await Shell.Current.GoToAsync(url, navigationParameter);
                        });
                    }
                    break;

                case "navigation_set_activated_product_name":
                    {
                        // Only null stops the log, so an empty string still posts an
                        // "open_product" event with an empty product value.
                        if (eventObj.data == null)
                        {
                            System.Diagnostics.Debug.WriteLine("navigation_set_activated_product_name:NULL");
                            return;
                        }
                        else
                        {
                            System.Diagnostics.Debug.WriteLine("navigation_set_activated_product_name:" + eventObj.data);
                        }

                        CloudEventLogInfo eventLog = new CloudEventLogInfo("open_product");
                        eventLog.Add("product", eventObj.data);

                        await eventLog.PostCloudLogEvent();
                    }
                    break;


                case "navigation_open_url_default_browswer":
                    {
                        // When a subscriber exists, it alone receives the raw data, unchecked, and
                        // the built-in browser path below is skipped.
                        if (OpenUrlInDefaultBrowserEvent != null)
                        {
                            OpenUrlInDefaultBrowserEvent?.Invoke(this, eventObj.data);
                        }
                        else
                        {
                            // A null or empty URL is ignored before any main-thread work starts.
                            if (string.IsNullOrEmpty(eventObj.data))
                            {
                                return;
                            }
                            
                            // Ensure we're on the main thread
                            await MainThread.InvokeOnMainThreadAsync(async () =>
                            {
                                try
                                {
                                    // Validate and format the URL
                                    if (!Uri.TryCreate(eventObj.data, UriKind.Absolute, out Uri? uri))
                                    {
                                        await Shell.Current.DisplayAlert("Error", "Invalid URL format.", "OK");
                                        return;
                                    }

                                    var options = new BrowserLaunchOptions
                                    {
                                        LaunchMode = BrowserLaunchMode.External, // Opens in system browser
                                        TitleMode = BrowserTitleMode.Show
                                    };

                                    await Browser.Default.OpenAsync(uri, options);
                                }
                                catch (Exception ex)
                                {
                                    // The Browser failure is discarded and the launcher is tried
                                    // with the same string instead.
                                    _ = ex;

                                    // Fallback to Launcher.Default.OpenAsync
                                    try
                                    {
                                        // A second failure here shows a generic connectivity alert
                                        // rather than rethrowing.
                                        await Launcher.Default.OpenAsync(new Uri(eventObj.data));
                                    }
                                    catch (Exception fallbackEx)
                                    {
                                        _ = fallbackEx;

                                        // Final fallback - show user-friendly error
                                        await Shell.Current.DisplayAlert(
                                            "Error",
                                            "Unable to open the URL. Please check your internet connection.",
                                            "OK"
                                            );
                                    }
                                }
                            });                            
                        }
                    }
                    break;

                case "navigation_close_product":
                    // The raw data string is passed to subscribers with no null or format check,
                    // and nothing happens when there are no subscribers.
                    CloseProductEvent?.Invoke(this, eventObj.data);
                    break;

                case "navigation_open_url":
                    {
                        // Deserialization happens inside the main-thread lambda, so bad data fails
                        // there rather than in this method. The target route is always
                        // "ProductWebView".
                        MainThread.BeginInvokeOnMainThread(
                        async () =>
                        {
                            JsonOpenUrl? jsonOpenUrl = JsonConvert.DeserializeObject<JsonOpenUrl>(eventObj.data);

                            var navigationParameter = new Dictionary<string, object>
                            {
                                {"jsonOpenUrl", jsonOpenUrl!}
                            };

                            await Shell.Current.GoToAsync("ProductWebView", navigationParameter);
                        });
                    }
                    break;

                case "navigation_set_status_bar_color":
                    // The raw data string goes to Resources unparsed, so its colour format is
                    // whatever SetAppStatusBarColor accepts.
                    _resources.SetAppStatusBarColor(eventObj.data);
                    break;

                case "navigation_reset_status_bar_default_color":
                    // An eventName that matches none of these cases is ignored after the initial
                    // delay.
                    _resources.ResetApplicationStatusBarColorToDefault();
                    break;
            }
        }
    }
}

/*
 * Turns each CRLF-terminated JSON line from the diagnostic device into either a typed event or an
 * entry in the inherited message buffer. FormatResponse first deserializes the text generically to
 * read the command name, then deserializes the same text again into the type that command needs.
 * Sensor, progress, notify, message-box, system-test and login callback commands are raised as
 * events and not buffered. pause_sensors is both raised and buffered, while heart_beat,
 * unknown_command and any unmatched command go only to the buffer. System-test text lines and
 * combobox options build up across several messages in two fields, so those commands depend on the
 * order in which they arrive.
 */
using System;
using System.IO;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;
using VehicleDiagnostics.Defines;
using JalvoRix.Shared;

namespace VehicleDiagnostics.BelroVio
{
    /// <summary>
    /// Client for the device's JSON line protocol; _messageBuffer and the device stream are
    /// inherited from ScantoolClient.
    /// </summary>
    public class AE_Client : ScantoolClient
    {
        public delegate void SensorUpdate(SensorUpdateResponse sensorUpdate);
        public delegate void DisableActuation(string actuationIndex);
        public delegate void ConnectToSystemProgressUpdateDelegate(string message);
        public delegate void DtcProgressUpdate(DtcProgressUpdateResponse dtcProgress);
        public delegate void SystemTestDisplayUpdate(ResponseUpdateSystemTestDisplay systemTestUpdate);
        public delegate void SystemTestComboBoxUpdate(SystemTestComboBox systemTestCombobox);
        public delegate void SystemTestGraphingSetup(string setupResponse);
        public delegate void ActivateSystemTestResponse(ResponseActivateSystemTest activateSystemTestResp);
        public delegate void AewsCallbackCommandReceived(string command, string jsonData);
        public delegate void IssCallbackCommandReceived(string command, string jsonData);
        public delegate void MessageUpdate(MessageResponse messageResponse);
        public delegate void PleaseWaitUpdate(AE_PleaseWaitResponse pleaseWaitResponse);

        /// <summary>
        /// Events given an empty default handler are never null from outside the class, so they can
        /// be raised directly. The ones declared without a default, such as OnSensorInfoUpdate, are
        /// raised with ?.Invoke.
        /// </summary>
        public event SensorUpdate OnSensorUpdate = delegate { };
        public event EventHandler<List<ResponseSensor>> OnSensorInfoUpdate;
        public event EventHandler OnPauseSensorsResp;
        public event DisableActuation OnDisableActuation = delegate { };
        public event ConnectToSystemProgressUpdateDelegate OnSystemConnectUpdate;
        public event DtcProgressUpdate OnDtcProgressUpdate = delegate { };
        public event EventHandler<NotifyUpdate> OnFreezeFrameNotify;
        public event EventHandler<NotifyUpdate> OnObdIINotifyUpdate;
        public event EventHandler<NotifyUpdate> OnEnhancedSystemNotifyUpdate;
        public event EventHandler<string> OnInterruptCurrentProcessResponse;

        public event SystemTestDisplayUpdate OnUpdateSystemTest = delegate { };
        public event SystemTestComboBoxUpdate OnUpdateSystemTestComboBox = delegate { };
        public event SystemTestGraphingSetup OnSetupSystemTestGraphing = delegate { };
        public event ActivateSystemTestResponse OnActivateSystemTestResp = delegate { };
        public event AewsCallbackCommandReceived OnAewsCallbackCmdReceived = delegate { };
        public event IssCallbackCommandReceived OnIssCallbackCmdReceived = delegate { };
        public event MessageUpdate OnMessageUpdate = delegate { };
        public event PleaseWaitUpdate OnPleaseWaitReceived = delegate { };

        protected BlockingCollection<AE_Response> _responseBuffer;

        /// <summary>
        /// Lines of the current system test display, indexed by the position the device sends; they
        /// are joined with &lt;br&gt; whenever one changes. The list is replaced on
        /// activate_system_test and emptied by index -2.
        /// </summary>
        protected List<String> _systemTestResponseMessageList;

        /// <summary>
        /// Built up by the setup, add_string and display commands. The same instance is handed to
        /// every OnUpdateSystemTestComboBox handler, so later commands change the object a handler
        /// already holds.
        /// </summary>
        protected SystemTestComboBox _systemTestCombobox;

        /// <summary>
        /// Wraps a pair of raw streams. The chained constructor runs the base setup with no
        /// IDeviceCommunications, and the streams are then attached as _deviceStream.
        /// </summary>
        public AE_Client(Stream inputStream, Stream outputStream, ILogger logger = null) : this(null, logger)
        {
            _deviceStream = new DeviceStream(inputStream, outputStream);
        }

        public AE_Client(IDeviceCommunications deviceComm = null, ILogger logger = null) : base(deviceComm, logger)
        {
            // Sets a 16 KiB (16384) buffer; both the end-of-line and end-of-message markers are
            // CRLF.
            this.BufferSize = 1024 * 16;
            this.EOL = this.EOM = "\r\n";
            _systemTestResponseMessageList = new List<string>();
            // The caption starts as an empty string, not null, until a system_test_combobox_setup
            // supplies one.
            _systemTestCombobox = new SystemTestComboBox();
            _systemTestCombobox.caption = "";
        }

        /// <summary>
        /// The generic deserialization here only supplies the command name. Each branch
        /// deserializes the same text again into its own response type, so fields outside
        /// AE_CommandResponse are read only there.
        /// </summary>
        protected override void FormatResponse(string response)
        {
            if ( response == null )
            {
                Logger?.Log( "AE Device. Null Response Received", LogType.VCI );
                return;
            }

            // High-rate sensor values and battery-voltage readings are kept out of the log. The
            // test is a substring match on the whole text, so any response that contains either
            // word anywhere is also left unlogged.
            if (!response.Contains("update_sensor_value") && !response.Contains("retrieve_vehicle_battery_voltage"))
            {
                Logger?.Log( "AE Response Received: " + response, LogType.VCI );
            }

            AE_CommandResponse commandResponse = JsonConvert.DeserializeObject<AE_CommandResponse>(response);

            if ( commandResponse.command == "update_sensor_value" )
            {
                SensorUpdateResponse sensorUpdate = JsonConvert.DeserializeObject<SensorUpdateResponse>(response);
                OnSensorUpdate?.Invoke(sensorUpdate);
            }
            else if ( commandResponse.command == "update_sensor_information" )
            {
                UpdateSensorInformationResponse updateSensorInformationResponse = JsonConvert.DeserializeObject<UpdateSensorInformationResponse>(response);
                List<ResponseSensor> sensors = updateSensorInformationResponse.sensors;
                OnSensorInfoUpdate?.Invoke(this, sensors);
            }
            else if ( commandResponse.command == "pause_sensors" )
            {
                string command = JsonConvert.DeserializeObject<AE_Response>(response).command;
                OnPauseSensorsResp?.Invoke(this, new EventArgs());
                // Besides raising the event, the raw text is queued, so it also reaches whatever
                // reads _messageBuffer.
                _messageBuffer?.Add(response);
            }
            else if ( commandResponse.command == "activate_system_test" )
            {
                ResponseActivateSystemTest activateSystemTestResp = JsonConvert.DeserializeObject<ResponseActivateSystemTest>(response);
                // A new test starts with an empty display list, so lines from a previous test are
                // not joined into its output.
                _systemTestResponseMessageList = new List<string>();
                if ( OnActivateSystemTestResp != null )
                {
                    OnActivateSystemTestResp( activateSystemTestResp );
                }
            }
            else if ( commandResponse.command == "setup_system_test_graphing" )
            {
                if ( OnSetupSystemTestGraphing != null )
                {
                    OnSetupSystemTestGraphing( response );
                }
            }
            else if ( commandResponse.command == "system_test_combobox_setup" )
            {
                SystemTestComboboxSetupCommand systemTestComboBoxSetup = JsonConvert.DeserializeObject<SystemTestComboboxSetupCommand>(response);
                // Setup starts a fresh option list and caption. add_string commands then append to
                // it, and system_test_combobox_display raises the event with the result, so the
                // three must arrive in that order.
                _systemTestCombobox.systemTestOptions.Clear();
                _systemTestCombobox.caption = systemTestComboBoxSetup.caption;
            }
            else if ( commandResponse.command == "system_test_combobox_add_string" )
            {
                SystemTestComboboxAddString systemTestComboBoxAddString = JsonConvert.DeserializeObject<SystemTestComboboxAddString>(response);
                _systemTestCombobox?.systemTestOptions.Add(systemTestComboBoxAddString.new_string);
            }
            else if ( commandResponse.command == "system_test_combobox_display" )
            {
                OnUpdateSystemTestComboBox?.Invoke(_systemTestCombobox);
            }
            else if ( commandResponse.command == "update_system_test_display" )
            {
                bool bUpdateDisplay = false;
                ResponseUpdateSystemTestDisplay updateTestDisplayResponse = JsonConvert.DeserializeObject<ResponseUpdateSystemTestDisplay>(response);
                // Index "-2" clears the display lines and the combobox options. The event fires
                // only if there were lines to clear, and it then carries an empty message because
                // the list is already empty when it is joined.
                if ( updateTestDisplayResponse.index.Equals( "-2" ) )
                {
                    if ( _systemTestResponseMessageList.Count > 0 )
                    {
                        bUpdateDisplay = true;
                    }
                    _systemTestResponseMessageList.Clear();
                    _systemTestCombobox.systemTestOptions.Clear();
                }
                else
                {
                    // Any other index is parsed as an int. An index inside the list replaces that
                    // line only if the text differs, while one at or past the end is appended at
                    // the end, not at the given position. Example: with [A, B], index 1 with C
                    // gives [A, C] and an event with "A<br>C"; index 1 with C again raises
                    // nothing; index 5 with D gives [A, C, D].
                    int newLocation = int.Parse( updateTestDisplayResponse.index );
                    if ( newLocation <= _systemTestResponseMessageList.Count - 1 )
                    {
                        if ( !_systemTestResponseMessageList[newLocation].Equals( updateTestDisplayResponse.message ) )
                        {
                            _systemTestResponseMessageList[newLocation] = updateTestDisplayResponse.message;
                            bUpdateDisplay = true;
                        }
                    }
                    else
                    {
                        bUpdateDisplay = true;
                        _systemTestResponseMessageList.Add( updateTestDisplayResponse.message );
                    }
                }

                if ( bUpdateDisplay )
                {
                    // The handler receives the whole display, not just the changed line, because
                    // the message field is overwritten with all lines joined by <br>.
                    updateTestDisplayResponse.message = String.Join( "<br>", _systemTestResponseMessageList);
                    
                    if ( OnUpdateSystemTest != null )
                    {
                        OnUpdateSystemTest( updateTestDisplayResponse );
                    }
                }
            }
            else if ( commandResponse.command == "dtc_progress_update" )
            {
                DtcProgressUpdateResponse dtcProgress = JsonConvert.DeserializeObject<DtcProgressUpdateResponse>(response);
                OnDtcProgressUpdate(dtcProgress);
            }
            else if ( commandResponse.command == "autodetect_progress_update" )
            {
                AutodetectProgressUpdate autodetectProgress = JsonConvert.DeserializeObject<AutodetectProgressUpdate>( response );
                if ( OnSystemConnectUpdate != null )
                {
                    // Handlers get the progress object's ToString text rather than the object
                    // itself.
                    OnSystemConnectUpdate( autodetectProgress.ToString() );
                }
            }
            else if ( commandResponse.command == "dtc_clear_notify" )
            {
            }
            else if ( commandResponse.command == "obdii_notify_update" )
            {
                // The three notify commands share the NotifyUpdate type and differ only in which
                // event is raised.
                NotifyUpdate notifyUpdate = JsonConvert.DeserializeObject<NotifyUpdate>(response);
                OnObdIINotifyUpdate?.Invoke( this, notifyUpdate );
            }
            else if ( commandResponse.command == "enhanced_system_notify_update" )
            {
                NotifyUpdate notifyUpdate = JsonConvert.DeserializeObject<NotifyUpdate>(response);
                OnEnhancedSystemNotifyUpdate?.Invoke( this, notifyUpdate );
            }
            else if ( commandResponse.command == "freezeframe_notify_update" )
            {
                NotifyUpdate notifyUpdate = JsonConvert.DeserializeObject<NotifyUpdate>(response);
                OnFreezeFrameNotify?.Invoke( this, notifyUpdate );
            }
            else if ( commandResponse.command == "disable_actuation" )
            {
                if ( OnDisableActuation != null )
                {
                    ResponseDisableActuation responseDisableActuation = JsonConvert.DeserializeObject<ResponseDisableActuation>(response);
                    // Nothing is raised when the payload or its actuation_index is missing.
                    if ( responseDisableActuation != null && responseDisableActuation.actuation_index != null )
                    {
                        OnDisableActuation( responseDisableActuation.actuation_index );
                    }
                }
            }
            else if(commandResponse.command == "display_message_box" || commandResponse.command == "display_warning_box" || commandResponse.command == "display_question_box" || commandResponse.command == "display_alert_box")
            {
                if(OnMessageUpdate != null)
                {
                    MessageResponse messageResponse = JsonConvert.DeserializeObject<MessageResponse>(response);
                    if(messageResponse != null && messageResponse.message != null)
                    {
                        // Newlines are replaced by spaces before the handler sees the text. All
                        // four box commands arrive as the same MessageResponse type.
                        messageResponse.message = messageResponse.message.Replace("\n", " ");
                        OnMessageUpdate(messageResponse);
                    }
                }
            }
            else if(commandResponse.command == "display_please_wait")
            {
                if(OnPleaseWaitReceived != null)
                {
                    OnPleaseWaitReceived(JsonConvert.DeserializeObject<AE_PleaseWaitResponse>(response));
                }
            }
            else if ( commandResponse.command == "interrupt_current_process" )
            {
                // Only the result field is passed on, and it is null when the reply has no result.
                string interruptResult = JsonConvert.DeserializeObject<AE_Response>( response ).result;
                OnInterruptCurrentProcessResponse?.Invoke( this, interruptResult );
            }
            else if ( commandResponse.command == "aews_are_we_logged_in" ||
                      commandResponse.command == "aews_request_ford_16byte_unlock" ||
                      commandResponse.command == "aews_request_vindecode" )
            {
                // AEWS callbacks pass the command name together with the full raw JSON, so the
                // handler parses its own payload. CallbackResponseFordUnlockCmd and
                // CallbackResponseVinDecodeCmd reuse these command names for the replies.
                OnAewsCallbackCmdReceived?.Invoke( commandResponse.command, response );
            }
            else if ( commandResponse.command == "iss_login" ||
                      commandResponse.command == "iss_logout" ||
                      commandResponse.command == "iss_user_info_present" ||
                      commandResponse.command == "iss_are_we_logged_in" )
            {
                // These ISS commands carry no data for the handler, so an empty string is passed
                // in place of JSON.
                OnIssCallbackCmdReceived?.Invoke( commandResponse.command, string.Empty );
            }

            else if ( commandResponse.command == "iss_authenticate_init" ||
                      commandResponse.command == "iss_authenticate_request"
                      )
            {
                // Authentication commands take both the command name and the data string from the
                // IssAuthenticateCallback payload.
                IssAuthenticateCallback issCallback = JsonConvert.DeserializeObject<IssAuthenticateCallback>(response);
                OnIssCallbackCmdReceived?.Invoke( issCallback.command, issCallback.data );
            }
            else if ( commandResponse.command == "unknown_command" )
            {
                _messageBuffer?.Add( response );
            }
            else if ( commandResponse.command == "heart_beat" )
            {
                // The device's heart_beat text is replaced by a freshly serialized reply with
                // result "true". As a result, the buffer holds the same heartbeat string whatever
                // else the device sent with it.
                response = JsonConvert.SerializeObject( new AE_Response() { command = "heart_beat", result = "true" } );
                _messageBuffer?.Add( response );
            }
            else
            {
                // Any command not matched above goes to the buffer unchanged, as unknown_command
                // replies do.
                _messageBuffer?.Add( response );
            }
        }
    }
}

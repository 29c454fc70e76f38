/*
 * Defines the outgoing commands as objects whose public fields serialize straight into the
 * device's JSON messages. Each subclass fixes the command name and a timeout through the
 * AE_Command constructor and adds the fields that command carries. The wrapper properties are
 * marked JsonIgnore, so only the fields are written. The CallbackResponse types answer callback
 * commands the client receives, reusing their command names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace VehicleDiagnostics.BelroVio
{
    [JsonObject]
    public class AE_Command : ICommand
    {
        /// <summary>
        /// Order -2 puts command ahead of the fields that have no explicit order, so every
        /// serialized message starts with the command name.
        /// </summary>
        [JsonProperty(Order = -2)]
        public string command;

        /// <summary>
        /// The getter serializes the whole object, including the public fields of the derived
        /// command, and returns null instead of throwing if serialization fails. The setter does
        /// not parse JSON; it only replaces the command name.
        /// </summary>
        [JsonIgnore]
        public string CommandJson
        {
            get
            {
                try
                {
                    return JsonConvert.SerializeObject(this);
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                command = value;
            }
        }

        /// <summary>
        /// Not serialized. Each command type passes its own value, which is 5000 unless given.
        /// </summary>
        [JsonIgnore]
        public int Timeout { get; set; }

        [JsonIgnore]
        public string Command { get => command; set => command = value; }

        /// <summary>
        /// Command and command are the same value, so setting either one changes the serialized
        /// name.
        /// </summary>
        public AE_Command(string _command, int _timeout = 5000)
        {
            Command = _command;
            Timeout = _timeout;
        }
    }

    [JsonObject]
    public class CallbackResponseCmd : AE_Command
    {
        public string result;

        public CallbackResponseCmd(string _command, bool _result)
            : base(_command)
        {
            // The result is sent as the string "true" or "false", not as a JSON boolean.
            result = _result ? "true" : "false";
        }
    }


    [JsonObject]
    public class CallbackResponseFordUnlockCmd : CallbackResponseCmd
    {
        public string payload;

        public CallbackResponseFordUnlockCmd(bool _result, AewsFordEcuUnlockRespPayload _payload)
            : base("aews_request_ford_16byte_unlock", _result)
        {
            // The payload object is serialized on its own and stored as a string, so it appears in
            // the message as an escaped JSON string rather than a nested object.
            payload = JsonConvert.SerializeObject(_payload);
        }
    }

    [JsonObject]
    public class CallbackResponseVinDecodeCmd : CallbackResponseCmd
    {
        public string payload { get; set; }

        public CallbackResponseVinDecodeCmd(bool _result, AewsVinDecodePayloadResponse _payload)
            : base("aews_request_vindecode", _result)
        {
            // Stored as a serialized string in the same way as the Ford unlock payload.
            payload = JsonConvert.SerializeObject(_payload);
        }
    }

    [JsonObject]
    public class ClearLogFilesCommand : AE_Command
    {
        public string system_command;

        /// <summary>
        /// The system commands share the embedded_system_command name and a 500000 timeout;
        /// system_command selects the operation.
        /// </summary>
        public ClearLogFilesCommand() : base("embedded_system_command", 500000)
        {
            system_command = "clear_logs";
        }
    }

    [JsonObject]
    public class ChangeWiFiSettingsCommand : AE_Command
    {
        public string system_command;
        public string wifi_type;
        public string ssid;
        public string security_type;
        public string pwd;

        public ChangeWiFiSettingsCommand() : base("embedded_system_command", 500000)
        {
            system_command = "change_wifi_settings";
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so system_command is set before the
        /// settings are copied.
        /// </summary>
        public ChangeWiFiSettingsCommand(WiFiSettings wifiSettings)
            : this()
        {
            wifi_type = wifiSettings.wifi_type;
            ssid = wifiSettings.ssid;
            security_type = wifiSettings.security_type;
            pwd = wifiSettings.pwd;
        }
    }

    [JsonObject]
    public class ChangeBluetoothSettingsCommand : AE_Command
    {
        public string system_command;
        public string bluetooth_name;
        public string bluetooth_pincode;

        public ChangeBluetoothSettingsCommand() : base("embedded_system_command", 500000)
        {
            system_command = "change_bluetooth_settings";
        }

        public ChangeBluetoothSettingsCommand(BluetoothSettings bluetoothSettings)
            : this()
        {
            bluetooth_name = bluetoothSettings.bluetoothName;
            bluetooth_pincode = bluetoothSettings.bluetoothPincode;
        }
    }

    [JsonObject]
    public class IssCallbackResponseCmd : CallbackResponseCmd
    {
        /// <summary>
        /// The extra data string sent back with an ISS callback reply is serialized as given.
        /// </summary>
        public string data;

        public IssCallbackResponseCmd(string _command, bool _result, string _data)
            : base(_command, _result)
        {
            data = _data;
        }
    }

    [JsonObject]
    public class SendMessageResponse : AE_Command
    {
        public string value;

        public SendMessageResponse(string _value)
            : base("message_box_response", 5000)
        {
            value = _value;
        }
    }

    [JsonObject]
    public class DefaultSettingsCommand : AE_Command
    {
        public DefaultSettingsCommand() : base("default_settings", 60000)
        {
        }
    }

    [JsonObject]
    public class SetInterfaceTypeCommand : AE_Command
    {
        public string interface_type;

        public SetInterfaceTypeCommand(string _type) : base("set_interface_type", 30000)
        {
            interface_type = _type;
        }
    }

    [JsonObject]
    public class SetInitializationType : AE_Command
    {
        public string initialization_type;

        public SetInitializationType(string _type) : base("set_initialization_type", 5000)
        {
            initialization_type = _type;
        }
    }

    [JsonObject]
    public class SetUnitsCommand : AE_Command
    {
        public string units;

        public SetUnitsCommand(string _type) : base("set_units", 6000)
        {
            units = _type;
        }
    }

    [JsonObject]
    public class SetSensorUnitsCommand : AE_Command
    {
        public string units;

        public List<string> sensors;

        /// <summary>
        /// With this constructor sensors stays null and is serialized as null.
        /// </summary>
        public SetSensorUnitsCommand(string _type) : base("set_sensor_units", 15000)
        {
            units = _type;
        }

        /// <summary>
        /// Wraps a single sensor number as a one-item list of its decimal text; for example, 12
        /// becomes ["12"].
        /// </summary>
        public SetSensorUnitsCommand(ushort _sensor, string _type)
            : this(_type)
        {
            sensors = new List<string>() { _sensor.ToString() };
        }

        /// <summary>
        /// Chains to the base constructor rather than this(string), so it sets units itself after
        /// converting every ushort in sensorList to its decimal string.
        /// </summary>
        public SetSensorUnitsCommand(UpdateSensorUnits updateSensorUnits)
            : base("set_sensor_units", 15000)
        {
            sensors = new List<string>();
            foreach(ushort s in updateSensorUnits.sensorList)
            {
                sensors.Add(s.ToString());
            }
            units = updateSensorUnits.unitsSystem;
        }
    }


    [JsonObject]
    public class SetVinCommand : AE_Command
    {
        public string vin;

        public SetVinCommand( string _vin ) : base( "set_vin", 120000 )
        {
            // The VIN is upper-cased before sending. Its 120000 timeout is longer than any other
            // command here except the 500000 system commands.
            vin = _vin.ToUpper();
        }
    }

    [JsonObject]
    public class SetVehicleMake : AE_Command
    {
        public string make;

        public SetVehicleMake(string _make) : base("set_vehicle_make", 60000)
        {
            make = _make;
        }
    }

    [JsonObject]
    public class SetVehicleModel : AE_Command
    {
        public string model;

        public SetVehicleModel(string _model) : base("set_vehicle_model", 60000)
        {
            model = _model;
        }
    }

}

/*
 * Stores per-device OBD settings in .NET MAUI Preferences, keyed by the device address. Single
 * values use keys of the form address_setting, such as address_nickName and address_date, while
 * GetObdDeviceSettingsInfo reads a JSON object stored under the bare address.
 */
using JalvoRix.JSCOM;
using System;
using VehicleDiagnostics;

namespace JalvoRix.Util
{
    public class ObdDeviceSettings
    {
        public string Get(string key, string defaultValue)
        {
            return Microsoft.Maui.Storage.Preferences.Get(key, defaultValue);
        }

        public void Set(string key, string value)
        {
            Microsoft.Maui.Storage.Preferences.Set(key, value);
        }

        public void GetObdDeviceSettingsInfo(string deviceAddress, JsonObdDevice obdDevice)
        {
            // When the bare address key is absent, obdDevice is left unchanged.
            if (Microsoft.Maui.Storage.Preferences.ContainsKey(deviceAddress))
            {
                string? setting = Microsoft.Maui.Storage.Preferences.Get(deviceAddress, null);
                if (setting != null)
                {
                    //  Stored as Json String
                    JsonObdDevice settings = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonObdDevice>(setting);
                    obdDevice.Nickname = settings.Nickname;
                    obdDevice.LastConnectDate = settings.LastConnectDate;
                }
                else
                {
                    //  Values not set so use the device name and a default date
                    obdDevice.Nickname = obdDevice.Name;
                    // new DateTime() is DateTime.MinValue, so an unset device shows the earliest
                    // date as a string in the current culture.
                    DateTime tempTime = new DateTime();
                    obdDevice.LastConnectDate = tempTime.ToString();
                }
            }
        }

        public string GetLastConnectDate(string deviceAddress)
        {
            // The default is DateTime.MinValue rendered in the current culture, which is also
            // stored when no date exists yet.
            DateTime tempTime = new DateTime();
            string definedDate = tempTime.ToString();
            return GetObdDeviceSetting(deviceAddress, "date", definedDate);
        }

        public string GetDeviceNickName(string deviceAddress, string defaultName)
        {
            return GetObdDeviceSetting(deviceAddress, "nickName", defaultName);
        }

        public string GetObdDeviceSetting(string deviceAddress, string setting, string defaultValue)
        {
            string returnValue = defaultValue;
            string key = deviceAddress + "_" + setting;
            
            // A missing key is created with the default, so a first read also stores that value
            // for later reads.
            if (Microsoft.Maui.Storage.Preferences.ContainsKey(key))
            {
                returnValue = Microsoft.Maui.Storage.Preferences.Get(key, defaultValue);
            }
            else
            {
                Microsoft.Maui.Storage.Preferences.Set(key, defaultValue);
            }

            return returnValue;
        }

        public void SetDeviceNickName(string deviceAddress, string nickName)
        {
            SetObdDeviceSetting(deviceAddress, "nickName", nickName);
        }

        public string SetLastConnectDate(string deviceAddress)
        {
            // The date is stored and returned as local time in the current culture's default
            // format.
            string date = DateTime.Now.ToString();
            SetObdDeviceSetting(deviceAddress, "date", date);
            return date;
        }

        public void SetObdDeviceSetting(string deviceAddress, string setting, string value)
        {
            string key = deviceAddress + "_" + setting;
            Microsoft.Maui.Storage.Preferences.Set(key, value);
        }
    }
}

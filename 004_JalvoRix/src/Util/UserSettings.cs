/*
 * Keeps account info, user profile, the previous-vehicle list and a device GUID as strings in MAUI
 * SecureStorage, with parsed copies of the first two in properties. Each setter stores the string
 * and then parses it; an empty or null string removes the key and resets the property. Each getter
 * resets its property, reads the key, parses the value if one is present, and returns the raw
 * string, which is null when the key is absent.
 */
using JalvoRix.JSCOM;
using Newtonsoft.Json;

namespace JalvoRix.Util
{
    public class UserSettings
    {
        public JsonAccountInfo AccountInfo { get; set; } = new JsonAccountInfo();
        public JsonUserProfile UserProfile { get; set; } = new JsonUserProfile();

        public async Task SetAccountInformationJsonAsync(string accountInfoJson)
        {
            if (!string.IsNullOrEmpty(accountInfoJson))
            {
                await SecureStorage.SetAsync("login_info", accountInfoJson);
                // Parsing happens after the string is stored, so later getters read back the same
                // text.
                AccountInfo = JsonConvert.DeserializeObject<JsonAccountInfo>(accountInfoJson);
            }
            else
            {
                // Removal is synchronous, unlike the storage writes.
                SecureStorage.Remove("login_info");
                AccountInfo = new JsonAccountInfo();
            }
        }

        public async Task<string> GetAccountInformationJsonAsync()
        {
            // Reset first, so a missing key leaves an empty object rather than stale data.
            AccountInfo = new JsonAccountInfo();
            string result = await SecureStorage.GetAsync("login_info").ConfigureAwait(false);
            if (!string.IsNullOrEmpty(result))
            {
                AccountInfo = JsonConvert.DeserializeObject<JsonAccountInfo>(result);
            }

            return result;
        }

        public async Task SetUserProfileJsonAsync(string jsonString)
        {
            UserProfile = new JsonUserProfile();
            if (!string.IsNullOrEmpty(jsonString))
            {
                await SecureStorage.SetAsync("user_profile", jsonString);
                UserProfile = JsonConvert.DeserializeObject<JsonUserProfile>(jsonString);
            }
            else
            {
                SecureStorage.Remove("user_profile");
                UserProfile = new JsonUserProfile();
            }
        }

        public async Task<string> GetUserProfileJsonAsync()
        {
            // Same reset as for account info; the returned string is null when nothing is stored.
            UserProfile = new JsonUserProfile();
            string result = await SecureStorage.GetAsync("user_profile").ConfigureAwait(false);
            if (!string.IsNullOrEmpty(result))
            {
                UserProfile = JsonConvert.DeserializeObject<JsonUserProfile>(result);

            }

            return result;
        }

        /// <summary>
        /// This list is kept only as a string; no parsed copy is held.
        /// </summary>
        public async Task SetPreviousVehiclesListJsonAsync(string previousVehicleJson)
        {
            if (!string.IsNullOrEmpty(previousVehicleJson))
            {
                await SecureStorage.SetAsync("previous_vehicles_list", previousVehicleJson);
            }
            else
            {
                SecureStorage.Remove("previous_vehicles_list");
            }
        }

        public async Task<string> GetPreviousVehiclesListJsonAsync()
        {
            return await Microsoft.Maui.Storage.SecureStorage.GetAsync("previous_vehicles_list").ConfigureAwait(false);
        }

        public async Task<string> GetOrCreateDeviceGuidAsync()
        {
            // The GUID is created on the first call, or whenever the stored value is empty, and
            // the same value is returned afterwards.
            var guidString = await SecureStorage.GetAsync("device_guid");

            if (guidString != null && !string.IsNullOrEmpty(guidString))
            {
                return guidString;
            }

            var newGuid = Guid.NewGuid().ToString();
            await SecureStorage.SetAsync("device_guid", newGuid);

            return newGuid;
        }

    }
}

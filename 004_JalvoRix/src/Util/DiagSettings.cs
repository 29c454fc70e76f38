using JalvoRix.JSCOM;
using Newtonsoft.Json;

namespace JalvoRix.Util
{
    /// <summary>
    /// A simple class to abstract storing settings for the diagnostic manager
    /// </summary>
    public class DiagSettings
    {
        /// <summary>
        /// Loaded lazily from preferences on first access and cached afterwards.
        /// </summary>
        private JsonDiagnosticSettings _diagnosticSettings;

        /// <summary>
        /// Defines a relatively standard set of items
        /// </summary>
        public JsonDiagnosticSettings DiagnosticSettings
        {
            get
            {
                if (_diagnosticSettings == null)
                {
                    //Try to read the settings from preferences
                    var jsonSettings = Preferences.Get("diag_settings", "");
                    // With no stored value, defaults are created and written back at once, so
                    // later reads find them.
                    if (!string.IsNullOrEmpty(jsonSettings))
                    {
                        _diagnosticSettings = JsonConvert.DeserializeObject<JsonDiagnosticSettings>(jsonSettings);

                    }
                    else
                    {
                        _diagnosticSettings = JsonDiagnosticSettings.GetDefaultDiagnosticSettings();
                        Preferences.Set("diag_settings", _diagnosticSettings.ToJson());
                    }
                }
                return _diagnosticSettings;
            }
            set
            {
                _diagnosticSettings = value;
                // Every assignment persists immediately; a null value would fail in ToJson.
                Preferences.Set("diag_settings", value.ToJson());
            }
        }

        /// <summary>
        /// Removes the stored diagnostic settings from preferences
        /// </summary>
        public void ClearDiagnosticSettings()
        {
            // Only preferences are cleared; the cached copy stays until the app restarts.
            Preferences.Remove("diag_settings");
        }
    }
}

/*
 * Maps the full type name a log entry comes from to a short category label. Names in the table get
 * their own label, and several names may share one, such as the three Wi-Fi service variants. Any
 * other name falls back to "Maui" or "System".
 */
using System;
using System.Collections.Generic;

namespace JalvoRix.Droid
{
    public class DataLoggerFilter
    {
        /// <summary>
        /// Keys must match exactly, including case, because the dictionary uses the default string
        /// comparer.
        /// </summary>
        public static Dictionary<string, string> FilterCategoryMappings = new Dictionary<string, string>
        {
            {"JalvoRix.JSCOM.JavaScriptHandle", "JavaScriptHandle"},
            {"JalvoRix.MainPage", "MainPage"},
            {"JalvoRix.Model.PdfScanReport", "PdfScanReport"},
            {"JalvoRix.Util.WiFiService_Droid", "WiFiService"},
            {"JalvoRix.Util.WiFiService_iOS", "WiFiService"},
            {"JalvoRix.Util.WiFiService_WinUI", "WiFiService"},
            {"JalvoRix.Util.Aews", "Aews"},
            {"JalvoRix.Util.CloudStorage.GoogleCloudStorage", "GoogleCloudStorage"},
            {"JalvoRix.Util.LiveDataManager", "LiveDataManager"},
            {"JalvoRix.Util.VcommLoggingAdapter", "Vcomm"},
            {"JalvoRix.Util.PhotoAccessService", "PhotoAccessService" },
            {"JalvoRix.Util.SecureGatewayManager", "SecureGatewayManager"},
            {"JalvoRix.Util.VciManager", "VciManager"},
            {"JalvoRix.Util.VciWebService", "VciWebService"},
            {"JalvoRix.Views.ScanPage", "ScanPage"},
        };

        public static string GetCategory(string category)
        {
            // The category must not be null, because ContainsKey throws on a null key.
            if (FilterCategoryMappings.ContainsKey(category))
            {
                return FilterCategoryMappings[category];
            }
            else
            {
                // This is a substring test, so "Microsoft.Maui.Controls.Page" gives "Maui", while
                // "System.Net.Http" and any unlisted app type give "System".
                if (category.Contains("Microsoft.Maui"))
                    return "Maui";
                return "System";
            }
        }
    }
}

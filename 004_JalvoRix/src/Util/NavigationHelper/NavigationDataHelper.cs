using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace JalvoRix.Util.NavigationHelper
{
    /// <summary>
    /// This class is used to pass data between views using the navigation system.
    /// 
    /// Data is saved to a map with an unique key and the data object.
    /// The key is used to retrieve the data in the receiving view;
    /// the data is removed from the map within the same call.
    /// 
    /// The data object is returned as the requested type if applicable, otherwise the default value.
    /// </summary>
    public static class NavigationDataHelper
    {
        private static readonly ConcurrentDictionary<string, object> _navigationData = new();

        public static void SetNavigationData<T>(string key, T data)
        {
            _navigationData[key] = data;
        }

        public static T GetAndClearNavigationData<T>(string key)
        {
            // The entry is removed even when its type does not match T, so a wrong-type read loses
            // the data and returns default.
            if (_navigationData.TryRemove(key, out var data) && data is T typedData)
            {
                return typedData;
            }
            return default;
        }

        public static bool HasNavigationData(string key)
        {
            return _navigationData.ContainsKey(key);
        }

        public static void ClearNavigationData(string key)
        {
            _navigationData.TryRemove(key, out _);
        }

        public static void ClearAllNavigationData()
        {
            _navigationData.Clear();
        }

        public static void SetNavigationDataBatch(Dictionary<string, object> keyValuePairs)
        {
            foreach (var kvp in keyValuePairs)
            {
                _navigationData[kvp.Key] = kvp.Value;
            }
        }

        /// <summary>
        /// Missing keys are simply absent from the result. Values are returned untyped.
        /// </summary>
        public static Dictionary<string, object> GetAndClearNavigationDataBatch(params string[] keys)
        {
            var result = new Dictionary<string, object>();
            foreach (var key in keys)
            {
                if (_navigationData.TryRemove(key, out var data))
                {
                    result[key] = data;
                }
            }
            return result;
        }
    }

}

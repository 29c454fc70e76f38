using System;

namespace JalvoRix.Util
{
    /// <summary>
    /// JSON string containing the object.
    /// 
    /// The JSON string for the start update command contains the follow elements:
    /// serialNumber = Serial number of VCI being updated
    /// softwarePackageVersion = Version of firmware on the VCI
    /// </summary>
    public class VciStartUpdateJson
    {
        /// <summary>
        /// Property names are lower camel case so that JSON serialization produces the element
        /// names listed above without any attribute mapping.
        /// </summary>
        public string serialNumber { get; set; }
        public string softwarePackageVersion { get; set; }
        public VciStartUpdateJson()
        {
            serialNumber = string.Empty;
            softwarePackageVersion = string.Empty;
        }
    }
}

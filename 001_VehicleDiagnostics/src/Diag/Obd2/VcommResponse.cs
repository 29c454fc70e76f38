using System;
using System.Collections.Generic;

namespace VehicleDiagnostics.Diag.Obd2
{
    /// <summary>
    /// One ECU's reply to an OBD-II request: its data bytes (service byte first, no header) and
    /// the same bytes as a hex string without spaces.
    /// </summary>
    public class VcommResponse
    {
        public byte[] DataBytes { get; }
        public string Response { get; }

        public VcommResponse(byte[] dataBytes)
        {
            DataBytes = dataBytes;
            Response = Convert.ToHexString(dataBytes);
        }

        /// <summary>
        /// Reads a reply line such as "41 01 83 07 65 04"; adapter text such as "NO DATA" gives null.
        /// </summary>
        public static VcommResponse Parse(string line)
        {
            try
            {
                var bytes = Convert.FromHexString(line.Replace(" ", string.Empty).Trim());
                return bytes.Length > 0 ? new VcommResponse(bytes) : null;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        /// <summary>
        /// ORs the byte at index over every reply long enough to hold it.
        /// </summary>
        public static byte AggregateByteFromAllResponses(List<VcommResponse> responses, int index)
        {
            byte value = 0;
            foreach (var response in responses)
            {
                if (response.DataBytes.Length > index)
                    value |= response.DataBytes[index];
            }
            return value;
        }
    }
}

using System;

namespace VehicleDiagnostics.Diag.Obd2
{
    public static class J2012Conversions
    {
        /// <summary>
        /// Turns the two DTC bytes as four hex digits into the code text: the top two bits pick
        /// P, C, B or U, the next two give the first digit, e.g. "0133" gives "P0133", "C1A5" "U01A5".
        /// </summary>
        public static string ParseDtcNumber(string dtcHex)
        {
            int first = Convert.ToInt32(dtcHex.Substring(0, 1), 16);
            return "PCBU"[first >> 2] + (first & 0x03).ToString() + dtcHex.Substring(1, 3).ToUpper();
        }
    }
}

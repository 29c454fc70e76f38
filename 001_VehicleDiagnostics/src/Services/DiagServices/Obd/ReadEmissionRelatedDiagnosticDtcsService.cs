using JalvoRix.Shared;
using System;
using System.Collections.Generic;
using VehicleDiagnostics.Diag.Obd2;

namespace VehicleDiagnostics.Services.DiagServices.Obd
{
    /// <summary>
    /// Reads emission trouble codes for the mode it is given and returns each code as parsed text.
    /// </summary>
    public class ReadEmissionRelatedDiagnosticDtcsService : BaseObdService<List<String>>
    {
        bool _isCanProtocol;
        public ReadEmissionRelatedDiagnosticDtcsService(byte mode, bool isCan, ILogger logger) : base(mode, logger, timeout: 6000)
        {
            Mode = mode;
            // On CAN the data starts one byte later because byte 1 holds the code count.
            _startDataIndex = isCan ? 2 : 1;
            _isCanProtocol = isCan;
        }

        protected override void ConvertResponse()
        {
            ConvertedResponse = new List<string>();
            List<string> convertedResponses = new List<string>();

            if (VcommResponses.Count == 0)
            {
                return;
            }
            else if (VcommResponses.Exists(resp => resp.DataBytes[0] == 0x7F))
            {
                VcommResponses.RemoveAll(resp => resp.DataBytes[0] == 0x7F);

                if (VcommResponses.Count == 0)
                {
                    return;
                }
            }

            var startDataIdx = _startDataIndex;
            foreach (var resp in VcommResponses)
            {
                //if isCAN and count byte is zero, no DTC found
                if (_isCanProtocol && resp.DataBytes[startDataIdx - 1] == 0x00)     //Count byte in CAN is at _startDataIndex-1
                {
                    continue;
                }

                //VEHIBLE-385: Detroit Diesel responds with 7E8 05 43 00 00 00 AA, which is a NoDtcFound response.
                //             SAE76 shows 05 43 00 00 00 as No DTC Response, and Checking the 'count' byte works well
                //             for other protocols as well

                string resprString = resp.Response;

                // Each byte is two hex characters, so the data starts at 2 × startDataIdx and
                // every code takes four characters. A trailing part shorter than four is skipped,
                // and "0000" ends that reply.
                for (int i = 2 * startDataIdx; i < resprString.Length; i += 4)
                {
                    if (resprString.Substring(i).Length < 4)
                    {
                        break;
                    }

                    string dtcString = resprString.Substring(i, 4);

                    if (dtcString.Equals("0000"))
                    {
                        break;
                    }

                    convertedResponses.Add(dtcString);
                }
            }

            foreach (var resp in convertedResponses)
            {
                ConvertedResponse.Add(J2012Conversions.ParseDtcNumber(resp));
            }

        }
    }
}

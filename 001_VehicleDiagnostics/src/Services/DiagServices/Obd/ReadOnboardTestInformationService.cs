/*
 * Reads on-board test results (mode 0x06) for one monitor id into a list of OnboardTestResult.
 * ConvertResponse validates first and returns with the list empty on failure. It then chooses a
 * parser by protocol. CAN replies hold packed 9-byte records with standard id lookups, while other
 * protocols carry one manufacturer-defined record per response.
 */
using JalvoRix.Shared;
using System.Collections.Generic;
using VehicleDiagnostics.Diag.Obd2;

namespace VehicleDiagnostics.Services.DiagServices.Obd
{
    public class ReadOnboardTestInformationService : BaseObdParameterService<List<OnboardTestResult>>
    {
        bool _isCanProtocol;
        public ReadOnboardTestInformationService(byte mtId, bool isCanProtocol = true, ILogger logger = null) : base(0x06, mtId, logger: logger, timeout: 500)
        {
            // Created here so callers get an empty list, not null, when validation fails or no
            // frame is long enough.
            ConvertedResponse = new List<OnboardTestResult>();
            _isCanProtocol = isCanProtocol;
        }

        protected override void ConvertResponse()
        {
            ValidateResponse();

            if (Result != ServiceErrorCodes.SUCCESS)
            {
                return;
            }

            if (_isCanProtocol)
            {
                ParseMode06RespCAN();
            }
            else
            {
                //For ISO9141 and KWP2000, Mode06 resp is sent by ECU in mfg specific format.
                this.ParseMode06RespNonCAN();
            }

            Logger?.Log("Parsed Mode06 data", LogType.VCI);
        }

        protected void ParseMode06RespNonCAN()
        {
            foreach (var response in VcommResponses)
            {
                //MB Specific Mode 06 Response := 46 <Byte2 MT_ID_ECU> <Byte3:CompIdMSB> 
                //				<Byte4:Value_MSB> <Byte5:Value_LSB> <Byte6:LowLimitMSB> <Byte7:LowLimitLSB>

                if (response.DataBytes.Length >= 7)
                {
                    OnboardTestResult oTestRslt = new OnboardTestResult();

                    // Data byte 1 is the test id and the low seven bits of byte 2 are the
                    // component id, both printed as two hex digits; byte 2 of 0x85 gives ($05)
                    // Manufacturer Defined.
                    oTestRslt.TestId = $"(${response.DataBytes[1]:X2}) Manufacturer Defined";
                    oTestRslt.ComponentId = $"(${response.DataBytes[2] & 0x7F:X2}) Manufacturer Defined";
                    oTestRslt.Units = "";
                    // Values and limits are big-endian 16-bit words: bytes 0x01 and 0x2C give 300.
                    oTestRslt.Value = ((response.DataBytes[3] * 256) + response.DataBytes[4]).ToString();
                    string limit = ((response.DataBytes[5] * 256) + response.DataBytes[6]).ToString();

                    // The top bit of byte 2 says whether the single limit word is a minimum or a
                    // maximum; the other bound is NA.
                    if ((response.DataBytes[2] & 0x80) == 0x80)
                    {
                        //Component ID MSB is 80 : 2nd word is MIN limit
                        oTestRslt.Min = limit;
                        oTestRslt.Max = "NA";
                    }
                    else
                    {
                        //Component ID MSB is 00 : 2nd word is MAX limit 
                        oTestRslt.Max = limit;
                        oTestRslt.Min = "NA";
                    }

                    ConvertedResponse.Add(oTestRslt);
                }
            }
        }

        protected void ParseMode06RespCAN()
        {
            foreach (var response in VcommResponses)
            {
                if (response.DataBytes.Length >= 10)
                {
                    //VEHIBLE-486: If multiple Mode06 responses received from ECU, need to filter out frames 
                    //with 'NumBytes' < 10 . Else, we ignore valid responses as well.

                    //2f 71 a2 00 9f af db a2 05 0e e1
                    int payloadCount = (response.DataBytes.Length - 1) / 9;
                    // After data byte 0, each 9-byte record holds two id bytes, a unit byte, then
                    // the value, minimum and maximum words. A 19-byte frame gives (19-1)/9 = 2
                    // records at offsets 1 and 10. Trailing bytes that do not fill a record are
                    // ignored.
                    for (int i = 0; i < payloadCount; ++i)
                    {
                        var startIndex = (i * 9) + 1;
                        if (response.DataBytes.Length - startIndex < 9)
                            break;

                        OnboardTestResult result = new OnboardTestResult();
                        // The record's first byte names the test through GetObdMonitorIdName and
                        // its second byte names the component through GetMode06TestIdDescription.
                        // Units stay a raw hex code such as $0A.
                        result.ComponentId = J1979Parameters.GetMode06TestIdDescription(response.DataBytes[startIndex + 1]);
                        result.TestId = J1979Parameters.GetObdMonitorIdName(response.DataBytes[startIndex]);
                        result.Units = "$" + response.DataBytes[startIndex + 2].ToString("X2");
                        result.Value = ((response.DataBytes[startIndex + 3] * 256) + response.DataBytes[startIndex + 4]).ToString();
                        result.Min = ((response.DataBytes[startIndex + 5] * 256) + response.DataBytes[startIndex + 6]).ToString();
                        result.Max = ((response.DataBytes[startIndex + 7] * 256) + response.DataBytes[startIndex + 8]).ToString();

                        ConvertedResponse.Add(result);
                    }
                }
            }
        }
    }
}

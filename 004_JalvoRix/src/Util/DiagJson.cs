/*
 * Request and response bodies for the authentication initiate and challenge exchange.
 * SecureGatewayManager posts the initiate body to /autoauth/ADinitiate and keeps sessionID from
 * JsonInitResponse. It then puts that ID into JsonChallengeRequest before posting to
 * /autoauth/ADrequest.
 */
using Newtonsoft.Json;

namespace JalvoRix.Util
{
    [JsonObject]
    public class JsonInitRequest
    {
        public string oemID;
        public string ecuPKIUUID;
        public string ecuSN;
        public string policyType;
        public string vin;
        public string toolMfgUUID;
        public string toolModelUUID;
        public string toolSerial;
    }

    [JsonObject]
    public class JsonInitResponse
    {
        public string oemBuffer { get; set; }

        public string sessionID { get; set; }
    }

    public class JsonChallengeRequest
    {
        //POST to /autoauth/ADrequest
        public string oemID;
        public string ecuChallenge;
        /// <summary>
        /// AutoAuthDiagRequestAuth overwrites this with the session ID kept from the last
        /// successful initiate call, whatever the caller supplied.
        /// </summary>
        public string sessionID;
        public string toolMfgUUID;
        public string toolModelUUID;
        public string toolSerial;
    }

    [JsonObject]
    public class JsonChallengeResponse
    {
        //POST to /autoauth/ADrequest
        public string sgwChallengeResponse { get; set; }

        public string sessionID { get; set; }
    }
}

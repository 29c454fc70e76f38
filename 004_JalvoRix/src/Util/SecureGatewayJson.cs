/*
 * JSON shapes for the AutoAuth login, refresh and command bodies, plus an error type that turns
 * server results into a numeric code and text. SecureGatewayManager maps each HttpStatusCode to an
 * int through GetStatusCodeValueFromEnum and builds JsonAutoAuthErrorResp from that int, which
 * looks up the description. For status 503 or 450 the manager discards that object and
 * deserializes the response body into JsonAutoAuthErrorResp instead. That lets the service's own
 * codes (0 to 12, 1000) and text reach the caller.
 */
using System.Net;
using Newtonsoft.Json;

//These classes implement the classes for the various AutoAuth server bodies.
//Description of JSON responses can be here https://autoauth.com/docs/secure-gateway-webservice-api/dynamic-content/json-response-codes.html

namespace JalvoRix.Util
{
    [JsonObject]
    public class JsonRefreshToken
    {
        /// <summary>
        /// Sent as the body of /autoauth/refresh, filled from the RefreshToken of the current login
        /// response.
        /// </summary>
        public string RefreshToken { get; set; }
    }

    [JsonObject]
    public class JsonLoginRequest
    {
        /// <summary>
        /// Serialized with these lowercase names as the /autoauth/login body; GetClient fills it
        /// from arguments or stored settings.
        /// </summary>
        public string username { get; set; }

        public string password { get; set; }
    }

    [JsonObject]
    public class AewsJsonLoginResponse
    {
        public string access_token { get; set; }

        public int expires_in { get; set; }

        public string token_type { get; set; }

        public string userName { get; set; }

        /// <summary>
        /// Maps the JSON key ".issued", which cannot be a C# member name; ".expires" below is
        /// handled the same way.
        /// </summary>
        [JsonProperty(".issued")]
        public string issued { get; set; }

        [JsonProperty(".expires")]
        public string expires { get; set; }
    }

    [JsonObject]
    public class JsonLoginResponse
    {
        /// <summary>
        /// Sent unchanged as the Authorization header value, with no scheme prefix added.
        /// </summary>
        public string IdToken { get; set; }

        /// <summary>
        /// Lifetime in seconds. At login it sets the lease end and the refresh-check interval,
        /// ExpiresIn / 10 in integer division.
        /// </summary>
        public int ExpiresIn { get; set; }

        /// <summary>
        /// Posted to /autoauth/refresh to get a replacement login response.
        /// </summary>
        public string RefreshToken { get; set; }
    }

    [JsonObject]
    public class JsonAutoAuthResp
    {
        /// <summary>
        /// Most command names are taken from AE_Commands; only the refresh command is a literal
        /// string here.
        /// </summary>
        public const string ISS_ILE_AUTO_AUTH_LOGIN_COMMAND = VehicleDiagnostics.BelroVio.AE_Commands.ISS_LOGIN;
        public const string ISS_ILE_AUTO_AUTH_LOGOUT_COMMAND = VehicleDiagnostics.BelroVio.AE_Commands.ISS_LOGOUT;
        public const string ISS_ILE_AUTO_AUTH_REFRESH_COMMAND = "iss_refresh";
        public const string ISS_ILE_AUTO_LOGIN_PRESENT = VehicleDiagnostics.BelroVio.AE_Commands.ISS_ARE_WE_LOGGED_IN;
        public const string ISS_ILE_USER_INFO_PRESENT = VehicleDiagnostics.BelroVio.AE_Commands.ISS_USER_INFO_PRESENT;
        public const string ISS_ILE_AUTO_AUTH_INIT_COMMAND = VehicleDiagnostics.BelroVio.AE_Commands.ISS_AUTHENTICATION_INIT;
        public const string ISS_ILE_AUTO_AUTH_REQUEST_COMMAND = VehicleDiagnostics.BelroVio.AE_Commands.ISS_AUTHENTICATION_REQUEST;

        /// <summary>
        /// Carries the outcome of the command named in the command property.
        /// </summary>
        public JsonAutoAuthErrorResp jsonAutoAuthErrorResp { get; set; }

        public string command { get; set; }
    }

    [JsonObject]
    public class JsonAutoAuthErrorResp
    {
        /// <summary>
        /// The AutoAuth error dictionary
        /// </summary>
        public static Dictionary<int, string> AutoAuthServiceErrorDict = new()
        {
            {200, "OK"},
            {400, "Error 400. The request was malformed (missing or invalid parameters)."},
            {401, "Error 401. Unauthorized. The JWT token is invalid or expired"},
            {403, "Error 403. Access Denied. An invalid JWT was used to access a protected API call."},
            {502, "Error 502. Service time out. This may be a temporary service disruption. Trying the request again may return successful results."},
            {503, "Error 503. OEM specific service error response"},
            {504, "Error 504. Endpoint request timeout. This may be a temporary service disruption. Trying the request again may return successful results."},
            {450, "Error 450. AutoAuth specific service error response"},

            {101, "Secure Gateway Module credentals not found" },
            {102, "Network connection unavailable. Internet connection is required to access AutoAuth server." },

            { 0, "An unspecified error condition has happened!" },
            { 1, "Expected API parameters were missing!" },
            { 2, "User authentication failed!" },
            { 3, "Refresh of user authentication token failed!" },
            { 4, "The provided OEM ID is invalid!" },
            { 5, "User has exceeded their API calling threshold!" },
            { 6, "A record for this user was not found!" },
            { 7, "This user is not permitted to use this tool!" },
            { 8, "The provided role or ECU UUID is invalid!" },
            { 9, "The provided session ID is invalid!" },
            { 10, "The provided VIN is invalid!" },
            { 11, "The challenge parameter is invalid!" },
            { 12, "Password attempts exceeded!" },
            {1000, "OEM service reported failure!"}
        };

        /// <summary>
        /// True when the error code is 200 (no errors)
        /// </summary>
        public bool Result => errorCode == 200;

        /// <summary>
        /// Either an HTTP status number (200, 400, 401 and so on) or a service-specific number read
        /// from a 503/450 body; Result is true only for 200.
        /// </summary>
        public int errorCode { get; set; }

        public string errorDesc { get; set; }

        /// <summary>
        /// Used by JSON deserialization of 503/450 bodies. errorCode stays 0 and errorDesc null
        /// unless the JSON supplies them.
        /// </summary>
        public JsonAutoAuthErrorResp()
        {
        }

        /// <summary>
        /// Builds the description from the dictionary.
        /// </summary>
        public JsonAutoAuthErrorResp(int _errorCode)
        {
            errorCode = _errorCode;
            var tmp = AutoAuthServiceErrorDict[0];
            // Codes that GetStatusCodeValueFromEnum can return but the dictionary lacks fall
            // through to "Unknown error". Examples are 404, 405 and 415.
            if (AutoAuthServiceErrorDict.TryGetValue(errorCode, out tmp))
            {
                errorDesc = tmp;
            }
            else
            {
                errorDesc = "Unknown error";
            }
        }

        /// <summary>
        /// Returns the numeric error code for a response status
        /// </summary>
        /// <param name="_statusCode">The enum, out of the response message</param>
        /// <returns>The numeric code</returns>
        public static int GetStatusCodeValueFromEnum(HttpStatusCode _statusCode)
        {
            // Overwritten by every branch of the switch below.
            int retCode = 0;
            // Listed statuses keep their own number, including the nonstandard 450 cast into the
            // enum. Any other status becomes 400. For example, 500 InternalServerError maps to 400
            // and so reads "Error 400. The request was malformed".
            switch (_statusCode)
            {
                case HttpStatusCode.OK:
                    retCode = (int) HttpStatusCode.OK;
                    break;
                case HttpStatusCode.BadGateway:
                    retCode = (int)HttpStatusCode.BadGateway;
                    break;
                case HttpStatusCode.BadRequest:
                    retCode = (int)HttpStatusCode.BadRequest;
                    break;
                case HttpStatusCode.Forbidden:
                    retCode = (int)HttpStatusCode.Forbidden;
                    break;
                case HttpStatusCode.GatewayTimeout:
                    retCode = (int)HttpStatusCode.GatewayTimeout;
                    break;
                case HttpStatusCode.MethodNotAllowed:
                    retCode = (int)HttpStatusCode.MethodNotAllowed;
                    break;
                case HttpStatusCode.NotFound:
                    retCode = (int)HttpStatusCode.NotFound;
                    break;
                case HttpStatusCode.ServiceUnavailable:
                    retCode = (int)HttpStatusCode.ServiceUnavailable;
                    break;
                // 450 has no named HttpStatusCode member, so the number is cast to match it.
                case (HttpStatusCode)450:
                    retCode = 450;
                    break;
                case HttpStatusCode.Unauthorized:
                    retCode = (int)HttpStatusCode.Unauthorized;
                    break;
                case HttpStatusCode.UnsupportedMediaType:
                    retCode = (int)HttpStatusCode.UnsupportedMediaType;
                    break;
                default:
                    // Unlisted statuses are reported as a malformed request rather than passed
                    // through.
                    retCode = (int)HttpStatusCode.BadRequest;
                    break;
            }
            return retCode;
        }
    }
}

namespace JalvoRix.Util
{
    using Microsoft.Extensions.Logging;
    using Microsoft.Maui.Media;
    using JalvoRix.Util;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Threading.Tasks;
    using VehicleDiagnostics;
    using VehicleDiagnostics.BelroVio;

    public class AewsClient
    {
        public const string AEWS_REQUEST_FORD_16BYTE_UNLOCK = "ford_security";
        public const string AEWS_REQUEST_VINCODE = "decode_vin";

        private static readonly string BaseUrl = System.Environment.GetEnvironmentVariable("AEWS_BASE_URL") ?? "https://aews.example/";

        private ILogger<AewsClient> _logger;
        private HttpClient _httpClient;


        public string Username { get; protected set; } = String.Empty;
        public string Password { get; protected set; } = String.Empty;

        private string _sessionID = String.Empty;

        private AewsJsonLoginResponse _loginResponse;

        private JsonAutoAuthErrorResp _lastError;

        public AewsClient(ILogger<AewsClient> logger)
        {
            _logger = logger;
            _httpClient = new HttpClient();
            LoginTime = DateTime.MinValue;
        }

        public DateTime LoginTime { get; set; }
        public DateTime LeaseExpiringTime { get; set; }
        
        /// <summary>
        /// Goes negative once the lease has passed, since being logged in only means a login
        /// response is held.
        /// </summary>
        public Double RemainingLeaseTimeSeconds
        {
            get 
            {
                if (!IsLoggedIn)
                {
                    return 0;
                }
                return (this.LeaseExpiringTime - DateTime.UtcNow).TotalSeconds; 
            }
        }

        /// <summary>
        /// Login state rests only on a stored response, not on the lease time, so an expired lease
        /// still counts as logged in.
        /// </summary>
        public bool IsLoggedIn 
        {
            get
            {
                return _loginResponse != null;
            }
        }

        /// <summary>
        /// Login to the AEWS server
        /// </summary>
        public async Task<(bool, string)> AewsLogin(String username, string password)
        {
            // only allow the login if we are not logged in already
            if (!IsLoggedIn)
            {
                // Clearing headers drops any stale bearer token so the authorize request is sent
                // unauthenticated.
                _httpClient.DefaultRequestHeaders.Clear();
                _loginResponse = null;
                LeaseExpiringTime = DateTime.UtcNow;
                LoginTime = DateTime.UtcNow;

                Dictionary<string, string> loginContent = new Dictionary<string, string>();
                loginContent.Add("grant_type", "password");
                loginContent.Add("username", username);
                loginContent.Add("password", password);

                string fullUri = AewsClient.BaseUrl + "/api/v1/authorize";

                try
                {
                    var httpRequest = new HttpRequestMessage(HttpMethod.Post, fullUri)
                    {
                        Content = new FormUrlEncodedContent(loginContent)
                    };

                    HttpResponseMessage httpResponse = await _httpClient.SendAsync(httpRequest);
                    string content = await httpResponse.Content.ReadAsStringAsync();

                    int statusCode = JsonAutoAuthErrorResp.GetStatusCodeValueFromEnum(httpResponse.StatusCode);

                    // The status-code error is replaced by the server's error body on failure, or
                    // by code 0 when the request throws.
                    _lastError = new JsonAutoAuthErrorResp(statusCode);

                    if (httpResponse.StatusCode == HttpStatusCode.OK)
                    {
                        _loginResponse = JsonConvert.DeserializeObject<AewsJsonLoginResponse>(content);

                        this._logger?.LogInformation($"Aews Login response: {httpResponse.StatusCode}");

                        // we have a valid, respone, calculate the lease time and update our login timestamps
                        LoginTime = DateTime.UtcNow;
                        // Lease end is login time plus expires_in seconds, for example 3600 gives
                        // one hour after login.
                        LeaseExpiringTime = LoginTime.AddSeconds(_loginResponse.expires_in);

                        _httpClient.DefaultRequestHeaders.Authorization =
                               new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _loginResponse.access_token);

                        // update the device's password and username in case it has changed since we last communicated
                        Password = password;
                        Username = username;
                    }
                    else
                    {
                        this._logger?.LogInformation($"Aews Login response: {httpResponse.StatusCode} content: {content}");

                        // The error body replaces the status-derived error; if the server returns
                        // no JSON body this may leave the last error null.
                        _lastError = JsonConvert.DeserializeObject<JsonAutoAuthErrorResp>(content);
                    }

                }
                catch (Exception ex)
                {
                    _lastError = new JsonAutoAuthErrorResp(0);
                    this._logger?.LogInformation("AEWS Login Exception: Message " + ex.Message);
                }

            }
            else
            {
                /* already logged in, send the last error as OK */
                _lastError = new JsonAutoAuthErrorResp(200);
            }
            return (_lastError.Result, _lastError.errorDesc);
        }

        /// <summary>
        /// Logout from the AEWS server.
        /// </summary>
        public async Task<bool> AewsLogout()
        {
            bool result = false;


            if (IsLoggedIn)
            {               
                string fullUri = AewsClient.BaseUrl + "/api/v1/Account/Logout/";

                // Unlike login, logout is not wrapped in a try block, so network errors propagate
                // to the caller.
                HttpResponseMessage httpResponse = await _httpClient.GetAsync(fullUri);
                string content = await httpResponse.Content.ReadAsStringAsync();

                int statusCode = JsonAutoAuthErrorResp.GetStatusCodeValueFromEnum(httpResponse.StatusCode);

                _lastError = new JsonAutoAuthErrorResp(statusCode);

                this._logger?.LogInformation($"Aews Logout response: {httpResponse.StatusCode} content: {content}");

                // Session state is cleared only on a 200 reply; any other status leaves the client
                // logged in.
                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    result = true;
                    _loginResponse = null;
                    Username = String.Empty;
                    Password = String.Empty;
                    this.LoginTime = DateTime.UtcNow;
                    LeaseExpiringTime = DateTime.UtcNow;
                    _httpClient.DefaultRequestHeaders.Clear();
                }
            }
            else
            {
                result = true;
            }

            return result;
        }

        public async Task<(bool, AewsVinDecodePayloadResponse)> AewsRequestVinDecode(RequestAewsVinDecodePayload vinDecodePayload)
        {
            bool requestResult = false;

            AewsVinDecodePayloadResponse decodeVinResponsePayload = new AewsVinDecodePayloadResponse();

            var aewsRequestVinDecode = new JsonRequestAewsVinDecode
            {
                payload = vinDecodePayload
            };
            
            string data = JsonConvert.SerializeObject(aewsRequestVinDecode);

            try
            {             
                string fullUri = AewsClient.BaseUrl + "/api/v1/GiottoRequest/RetrieveInformation";
                var (jsonResponse, content) = await this.AewsPostWithJsonResultAsync<AewsVinDecodeJsonResponse>(fullUri, data);

                // Checks transport status first; a 200 reply can still carry a non-success status
                // whose message becomes the error text.
                if (_lastError.Result)
                {
                    if (jsonResponse.status == "success")
                    {
                        // The payload arrives as a JSON string inside the JSON reply and is
                        // deserialized a second time.
                        decodeVinResponsePayload = JsonConvert.DeserializeObject<AewsVinDecodePayloadResponse>(jsonResponse.payload);
                        requestResult = true;
                    }
                    else
                    {
                        requestResult = false;
                        _lastError.errorDesc = jsonResponse.message;
                    }
                }
                else
                {
                    requestResult = false;
                }
            }
            catch (Exception ex)
            {
                this._logger?.LogInformation("AEWS Decode VIN Exception: Message " + ex.Message);
                requestResult = false;
            }

            return (requestResult, decodeVinResponsePayload);
        }

        public async Task<(bool, string)> AewsRequestFord16ByteUnlock(JsonRequestFord16ByteUnlock ford16ByteUnlockRequest)
        {
            string ford16ByteUnlockResponse = String.Empty;
            bool requestResult = false;

            string data = JsonConvert.SerializeObject(ford16ByteUnlockRequest);

            try
            {
                string fullUri = AewsClient.BaseUrl + "/api/v1/GiottoRequest/RetrieveInformation";
                ford16ByteUnlockResponse = await this.AewsPostAsync(fullUri, data);

                // An empty string means a non-200 reply, since the body is only read on 200.
                if (ford16ByteUnlockResponse != String.Empty)
                {
                    requestResult = true;
                }
                else
                {
                    requestResult = false;
                }
            }
            catch (Exception ex)
            {
                this._logger?.LogInformation("AEWS Decode VIN Exception: Message " + ex.Message);
                requestResult = false;
            }

            return (requestResult, ford16ByteUnlockResponse);
        }

        private async Task<(T, string)> AewsPostWithJsonResultAsync<T>(string url, string jsonData)
        {
            T? jsonResponse = default(T);

            var content = await AewsPostAsync(url, jsonData);

            // Deserializes only on a 200 reply with a body; otherwise the default of T is
            // returned, which callers must check via the last error before use.
            if (_lastError.errorCode == 200 && !String.IsNullOrEmpty(content))
            {
                jsonResponse = JsonConvert.DeserializeObject<T>(content);
            }

            return (jsonResponse, content);
        }

        private async Task<string> AewsPostAsync(string url, string jsonData)
        {
            // Status 102 marks a request in flight, so the last error is never null even if the
            // post throws before a reply.
            _lastError = new JsonAutoAuthErrorResp(102);

            var content = String.Empty;

            HttpResponseMessage httpResponse = await _httpClient.PostAsync(url, new StringContent(jsonData, Encoding.UTF8, "application/json"));

            int statusCode = JsonAutoAuthErrorResp.GetStatusCodeValueFromEnum(httpResponse.StatusCode);

            _lastError = new JsonAutoAuthErrorResp(statusCode);

            if (statusCode == 200)
            {
                // Non-200 bodies are not read, so server error details are absent from the
                // returned content and the log.
                content = await httpResponse.Content.ReadAsStringAsync();
            }

            this._logger?.LogInformation($"AEWS Post {url} response: {httpResponse.StatusCode} content: {content}");

            return content;
        }
    }

    /* JSON classes for the requests to support AEWS post and get commands send in the payload */

    [JsonObject]
    public class JsonRequestAewsVinDecode
    {
        public JsonRequestAewsVinDecode()
        {
            this.command = AewsClient.AEWS_REQUEST_VINCODE;
            this.payload = new RequestAewsVinDecodePayload();
        }

        public string command { get; set; }
        public RequestAewsVinDecodePayload payload { get; set; }
    }

    [JsonObject]
    public class AewsVinDecodeJsonResponse
    {
        public AewsVinDecodeJsonResponse()
        {
        }

        public string command { get; set; }
        public string status { get; set; }
        public string message { get; set; }
        public string version { get; set; }
        public string payload { get; set; }
    }

    [JsonObject]
    public class JsonRequestFord16ByteUnlock
    {
        public JsonRequestFord16ByteUnlock()
        {
            this.command = AewsClient.AEWS_REQUEST_FORD_16BYTE_UNLOCK;
            this.payload = new RequestAewsFordEcuUnlockPayload();
        }

        public string command { get; set; }
        public RequestAewsFordEcuUnlockPayload payload { get; set; }
    }
}

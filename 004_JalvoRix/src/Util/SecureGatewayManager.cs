/*
 * Logs in to the AutoAuth server, keeps the returned token, and posts authentication initiate,
 * challenge and refresh bodies with it. GetClient is the single gate: it checks connectivity, logs
 * in only when no login response is held, and otherwise attaches the cached token to a new
 * HttpClient. Every post runs through AutoAuthPostAsync and therefore through GetClient. Shared
 * state is the login response (its presence means logged in), the session ID set by initiate and
 * reused by the challenge request, the lease times, and a one-shot timer that periodically checks
 * whether the token needs refreshing. Initiate has to succeed before a challenge request carries a
 * session ID, and logout clears all of this state whatever the server answers.
 */
using System.Net;
using System.Timers;
using Microsoft.Extensions.Logging;
using JalvoRix.JSCOM;
using JalvoRix.Model;
using Newtonsoft.Json;


namespace JalvoRix.Util
{
    /// <summary>
    /// Class to communicate with the Secure Gateway server
    /// </summary>
    public class SecureGatewayManager
    {
        //https://autoauth.com/docs/secure-gateway-webservice-api.html
        //Sample json string at https://autoauth.com/docs/secure-gateway-webservice-api/sample-request-response-json.html
        private static readonly string Url = System.Environment.GetEnvironmentVariable("SECURE_GATEWAY_URL") ?? "https://api.autoauth.com";

        /// <summary>
        /// Empty until an ADinitiate call returns 200; cleared on logout and copied into every
        /// challenge request.
        /// </summary>
        private string _sessionID = string.Empty;
        /// <summary>
        /// Non-null means logged in. GetClient logs in only while this is null; a successful
        /// refresh replaces it, and a failed refresh or logout sets it to null.
        /// </summary>
        private JsonLoginResponse _jsonLoginResponse;

        /// <summary>
        /// Starts at 300 and is set to ExpiresIn / 10 at login only; a refresh keeps the earlier
        /// value. Example: ExpiresIn 3600 gives 360 seconds.
        /// </summary>
        private int _checkForTokenRefreshTimer = 300; // Seconds

        //calculate time at which we should start verifying if whether we have to refreh JWT token
        private System.Timers.Timer refreshTokenTimerEvent;

        private DataMngr _dataMngr;
        private DiagSettings _diagSettings;
        private ILogger _logger;

        public SecureGatewayManager(ILogger<SecureGatewayManager> logger,
            DiagSettings diagSettings, DataMngr dataMngr)
        {
            _logger = logger;
            _dataMngr = dataMngr;
            _diagSettings = diagSettings;
            // MinValue marks that no login has happened yet.
            LoginTime = DateTime.MinValue;
        }

        public DateTime LoginTime { get; set; }
        /// <summary>
        /// LoginTime plus ExpiresIn, recomputed at login and after each successful refresh.
        /// </summary>
        public DateTime LeaseExpiringTime { get; set; }

        /// <summary>
        /// 0 when not logged in; otherwise it goes negative once the lease end has passed. Example:
        /// 3600-second lease, 3000 seconds after login, gives 600.
        /// </summary>
        public double RemainingLeaseTimeSeconds
        {
            get
            {
                if (!IsLoggedIn)
                {
                    return 0;
                }
                return (LeaseExpiringTime - DateTime.Now).TotalSeconds;
            }
        }

        public string SessionId => _sessionID;

        /// <summary>
        /// Returns whether logged in is currently present.
        /// </summary>
        public bool IsLoggedIn => _jsonLoginResponse != null;

        /// <summary>
        /// Indictes whether the AutoAuth userName was found
        /// </summary>
        public bool IsUserInfoPresent => _diagSettings.DiagnosticSettings.issUsername != null && _diagSettings.DiagnosticSettings.issUsername != string.Empty;

        /// <summary>
        /// Helper function to login and to get an http client with the proper channel headers set.
        /// </summary>
        /// <param name="_username"></param>
        /// <param name="_password"></param>
        /// <returns></returns>
        private async Task<(JsonAutoAuthErrorResp, HttpClient)>GetClient(string? _username = null, string? _password = null)
        {
            JsonAutoAuthErrorResp? errorResponse = new()
            {
                errorCode = 0,
                errorDesc = "An unspecified error condition has happened!"
            };
            // Stays null on the 102 and 101 early returns, so callers check errorCode for 200
            // before using the client.
            HttpClient? client = null;

            // Any state other than full Internet access, such as constrained or local-only,
            // returns 102 without sending a request.
            if (Microsoft.Maui.Networking.Connectivity.NetworkAccess != Microsoft.Maui.Networking.NetworkAccess.Internet)
            {
                errorResponse = new JsonAutoAuthErrorResp(102);
                return (errorResponse, client);
            }

            // Only when no username is passed are the stored settings used; a passed username is
            // used with whatever password was passed.
            if(_username == null)
            {
                // Only the username is checked; a missing stored password becomes an empty string.
                if (!IsUserInfoPresent)
                    {
                    errorResponse = new JsonAutoAuthErrorResp(101);
                    return (errorResponse, client);
                    }

                _username = _diagSettings.DiagnosticSettings.issUsername ?? string.Empty;
                _password = _diagSettings.DiagnosticSettings.issPassword ?? string.Empty;
            }
            // A fresh client on each call, so the Authorization header is added to it just once.
            client = new HttpClient();

            // While a login response is held, passed credentials are not sent; the cached token is
            // reused and 200 is returned.
            if (_jsonLoginResponse == null)
            {
                JsonLoginRequest jsonLoginRequest = new JsonLoginRequest
                {
                    username = _username,
                    password = _password
                };

                try
                {
                    var httpResponse = await client.PostAsync($"{Url}/autoauth/login",
                        new StringContent(JsonConvert.SerializeObject(jsonLoginRequest)));

                    var data = await httpResponse.Content.ReadAsStringAsync();
                    // Example: a 401 reply maps to 401 and reads "Error 401. Unauthorized. The JWT
                    // token is invalid or expired".
                    var code = JsonAutoAuthErrorResp.GetStatusCodeValueFromEnum(httpResponse.StatusCode);

                    errorResponse = new JsonAutoAuthErrorResp(code);

                    // Only a 200 reply stores a token, starts the refresh timer and sets the lease
                    // times; other codes leave the manager logged out.
                    if (httpResponse.StatusCode == HttpStatusCode.OK)
                    {
                        _jsonLoginResponse =
                            JsonConvert.DeserializeObject<JsonLoginResponse>(data)!;
                        _logger?.LogInformation($"Iss Login response: {httpResponse.StatusCode}");

                        // Example: ExpiresIn 3600 gives a 360-second check interval, and
                        // CheckForTokenRefresh later refreshes once fewer than 720 seconds remain.
                        _checkForTokenRefreshTimer = _jsonLoginResponse.ExpiresIn / 10;
                        StartRefreshTokenTimer(_checkForTokenRefreshTimer);
                        LoginTime = DateTime.Now;
                        LeaseExpiringTime = LoginTime.AddSeconds(_jsonLoginResponse.ExpiresIn);
                        client.DefaultRequestHeaders.Add("Authorization", _jsonLoginResponse.IdToken);
                    }
                    //Deserialize new error codes and message as non openbook login response
                    else if (code == 503 || code == 450)
                    {
                        _logger?.LogInformation($"Iss Login response: {httpResponse.StatusCode} content: {data}");
                        errorResponse =
                            JsonConvert.DeserializeObject<JsonAutoAuthErrorResp>(data);
                    }
                }
                catch (Exception exception)
                {
                    // Any exception here, including a body that fails to deserialize, reports code
                    // 0 and stores no token.
                    errorResponse = new JsonAutoAuthErrorResp(0);
                    _logger?.LogInformation("ISS Login Exception: Message " + exception.Message);
                }
            }
            else
            {
                errorResponse = new JsonAutoAuthErrorResp(200);
                client.DefaultRequestHeaders.Add("Authorization", _jsonLoginResponse.IdToken);
            }
            return (errorResponse, client);
        }

        /// <summary>
        /// Peforms an Auto Login. Passing null args to
        /// perform the auto login. Passing value args tests the args.
        /// </summary>
        /// <param name="_username">null or custom name</param>
        /// <param name="_password">null or custom pass</param>
        /// <returns>JsonLoginResponse result object</returns>
        public async Task<JsonAutoAuthErrorResp> AutoAuthLogin(string? _username = null, string? _password = null)
        {
            // The client is discarded; callers receive only the login outcome.
            var (errorResponse, _) = await GetClient(_username, _password);
            // If diag key isn't in place or there are no connections disallow diagnostics
            return (errorResponse);
        }

        // Initiate AD session: 
        // Requires valid JWT and PKI_UUID in the Authorization header
        public async Task<(JsonAutoAuthErrorResp, string)> AutoAuthDiagInitiateAuth(string jsonData)
        {
            string initResponseString = string.Empty;

            // Refreshes a near-expiry token before posting and restarts the check timer.
            await CheckForTokenRefresh();

            //Get back the error response as well
            var (errorResponse, diagInitResponse, json) =
                await AutoAuthPostWithJsonResultAsync<JsonInitResponse>("/autoauth/ADinitiate", jsonData, "ADInitiateAuth");
            // A failed initiate leaves the previous session ID in place and returns an empty
            // string.
            if (errorResponse.errorCode == (int)HttpStatusCode.OK)
            {
                _sessionID = diagInitResponse.sessionID;
                // The raw response JSON is returned rather than the parsed object.
                initResponseString = json;
            }
            return (errorResponse, initResponseString);
        }

        // Return response to challenge as ascii hex
        // Requires valid JWT and PKI_UUID in the Authorization header
        public async Task<(JsonAutoAuthErrorResp, string)> AutoAuthDiagRequestAuth(string jsonData)
        {
            await CheckForTokenRefresh();


            //Update the session id
            JsonChallengeRequest challengeRequest = JsonConvert.DeserializeObject<JsonChallengeRequest>(jsonData);
            // The session ID is always taken from this manager, replacing whatever the caller's
            // JSON held.
            challengeRequest.sessionID = SessionId;
            jsonData = JsonConvert.SerializeObject(challengeRequest);

            var (errorResponse, challengeResponse, json) = await AutoAuthPostWithJsonResultAsync<JsonChallengeResponse>(
                "/autoauth/ADrequest", jsonData, "ADRequest");
            var code = errorResponse.errorCode;
            return (errorResponse, json);
        }

        // Disconnect previous ASD session
        public async Task<JsonAutoAuthErrorResp> AutoAuthLogout()
        {
            // Starts as success, so logging out while not logged in reports 200.
            JsonAutoAuthErrorResp errorResp = new JsonAutoAuthErrorResp(200);

            if (IsLoggedIn)
            {
                // With a token held, GetClient reuses it; if the network is down it returns 102,
                // no logout request is sent, and local state is still cleared below.
                var (errResp, client) = await GetClient();
                errorResp = errResp;
                if (errorResp.errorCode == (int)HttpStatusCode.OK)
                {
                    var httpResponse = await client.GetAsync(Url + "/autoauth/logout");

                    var code = JsonAutoAuthErrorResp.GetStatusCodeValueFromEnum(httpResponse.StatusCode);
                    errorResp = new JsonAutoAuthErrorResp(code);
                    _logger?.LogInformation($"AutoAuth logout: {httpResponse.StatusCode}");

                    //Deserialize new error codes and message as non openbook login response
                    if (code == 503 || code == 450)
                    {
                        var json = await httpResponse.Content.ReadAsStringAsync();
                        errorResp = JsonConvert.DeserializeObject<JsonAutoAuthErrorResp>(json);
                    }
                }
            }

            // Cleared regardless of the server result, so the next GetClient call performs a fresh
            // login.
            _jsonLoginResponse = null;
            _sessionID = string.Empty;
            StopRefreshTokenTimer();
            return errorResp;
        }

        //refresh JWT token
        public async Task<JsonAutoAuthErrorResp> AutoAuthRefresh()
        {
            var errResp = new JsonAutoAuthErrorResp(0);

            if (IsLoggedIn)
            {
                // Uses the refresh token from the current login response; a successful reply
                // supplies the one used next time.
                var jsonToken = new JsonRefreshToken{RefreshToken = _jsonLoginResponse.RefreshToken};
                // Goes through AutoAuthPostAsync, which attaches the current IdToken, because a
                // login response is still held.
                var (errorResp, loginResponse, json) = await AutoAuthPostWithJsonResultAsync<JsonLoginResponse>("/autoauth/refresh", JsonConvert.SerializeObject(jsonToken), "ADRefresh");
                errResp = errorResp;
                if (errorResp.errorCode == (int)HttpStatusCode.OK)
                {
                    _jsonLoginResponse = loginResponse;
                    LoginTime = DateTime.Now;
                    // The check interval is not recomputed here, so the timer keeps the value set
                    // at login.
                    LeaseExpiringTime = LoginTime.AddSeconds(_jsonLoginResponse.ExpiresIn);
                }
                else
                {
                    // Drop the unusable token so the next call logs in again.
                    _jsonLoginResponse = null;
                }
            }
            else
            {
                // When not logged in, a full login with the stored credentials is attempted
                // instead.
                errResp = await AutoAuthLogin();
            }

            return errResp;
        }

        //Generic Post
        private async Task<(JsonAutoAuthErrorResp, T responseObject, string responseJson)> AutoAuthPostWithJsonResultAsync<T>(string url, string jsonData, string actionName = "post response" )
        
        {
            JsonAutoAuthErrorResp errorResponse = new JsonAutoAuthErrorResp(0);
            T jsonResponse = default(T);

            var (resp, content) = await AutoAuthPostAsync(url, jsonData, actionName );
            errorResponse = resp;
            // Parsing happens only for 200 with non-empty content; otherwise the object stays
            // default (null for these classes) while the raw content is still returned. Example: a
            // 400 reply yields a null object plus the body text.
            if (errorResponse.errorCode == (int)HttpStatusCode.OK)
            {
                //try to Deserialize the content
                if (!string.IsNullOrEmpty(content))
                {
                    jsonResponse = JsonConvert.DeserializeObject<T>(content);
                }
            }
            return (errorResponse, jsonResponse, content);
        }

        /// <summary>
        /// Takes a url, json body, returns Json error and string result
        /// </summary>
        /// <param name="url">Any endpoint</param>
        /// <param name="jsonData">Valid Json body or null</param>
        /// <param name="actionName">Message to send back by logger</param>
        /// <returns>Error response and string</returns>
        /// 
        private async Task<(JsonAutoAuthErrorResp , string )> AutoAuthPostAsync(string url, string jsonData, string actionName = "post response")
        {
            var errResponse = new JsonAutoAuthErrorResp(0);
            var content = string.Empty;

            // Each post first goes through GetClient, which may perform a login if no token is
            // held.
            var (errorResp, client) = await GetClient();

            errResponse = errorResp;
            if ( errResponse.errorCode == (int)HttpStatusCode.OK) 
            {
                // The post is not wrapped in a try block, so transport and JSON errors propagate
                // to the caller.
                var httpResponse = await client.PostAsync($"{Url}{url}",
                    new StringContent(jsonData));

                var errorCode = JsonAutoAuthErrorResp.GetStatusCodeValueFromEnum(httpResponse.StatusCode);
                errResponse = new JsonAutoAuthErrorResp(errorCode);

                // Read for every status so error bodies reach the caller too.
                content = await httpResponse.Content.ReadAsStringAsync();
                _logger?.LogInformation($"AutoAuth {actionName}: {httpResponse.StatusCode}");
                
                // The body's own code and text replace the mapped status, as in GetClient.
                if (errorCode == 503 || errorCode == 450)
                {
                    errResponse = JsonConvert.DeserializeObject<JsonAutoAuthErrorResp>(content);
                }
            }
            return (errResponse, content);
        }

        /// <summary>
        /// Replaces any running timer with a one-shot timer; the interval is converted to
        /// milliseconds, so 360 seconds becomes 360000.
        /// </summary>
        private void StartRefreshTokenTimer(int refreshTimeSeconds)
        {
            StopRefreshTokenTimer();
            refreshTokenTimerEvent = new System.Timers.Timer(refreshTimeSeconds * 1000); //sending as milliseconds
            refreshTokenTimerEvent.Elapsed += OnRefreshTokenTimerEvent;
            refreshTokenTimerEvent.AutoReset = false; //False means one-shot timer
            refreshTokenTimerEvent.Enabled = true;
        }

        private void StopRefreshTokenTimer()
        {
            // Stops and disposes the current timer only while it is enabled.
            if (refreshTokenTimerEvent != null && refreshTokenTimerEvent.Enabled)
            {
                refreshTokenTimerEvent.Stop();
                refreshTokenTimerEvent.Dispose();
            }
        }

        /// <summary>
        /// Does nothing when not logged in; it does not log in.
        /// </summary>
        private async Task CheckForTokenRefresh()
        {
            if (IsLoggedIn)
            {
                // Example: with a 360-second interval, a refresh happens once fewer than 720
                // seconds of lease remain, about 48 minutes into a 3600-second lease.
                if (RemainingLeaseTimeSeconds < 2 * _checkForTokenRefreshTimer)
                {
                    await AutoAuthRefresh();
                }
                // Restarts the timer whether or not a refresh happened, so the next check comes
                // one interval later.
                StartRefreshTokenTimer(_checkForTokenRefreshTimer);
            }
        }

        //refresh JWT token
        private async void OnRefreshTokenTimerEvent(object? sender, ElapsedEventArgs e)
        {
            if (IsLoggedIn)
            {
                try
                {
                    await CheckForTokenRefresh();
                }
                catch (Exception exception)
                {
                    _logger?.LogInformation("AutoAuth refresh Exception: Message " + exception.Message);
                }
                // Replaces the timer started inside CheckForTokenRefresh, and keeps checking even
                // after an exception.
                StartRefreshTokenTimer(_checkForTokenRefreshTimer);
            }
        }
    }
}

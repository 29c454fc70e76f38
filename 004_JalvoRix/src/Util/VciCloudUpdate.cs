using System.Net.Http.Headers;
using Google.Apis.Auth.OAuth2;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace JalvoRix.Util
{
    //The VciCloudUpdate does the read/version functions to the cloud storage.
    //It does the base Google login and the secured http link to the cloudAPI to the version stored in the cloud.


    /// <summary>
    /// Class to connect to VCI cloud service
    /// </summary>
    public class VciCloudUpdate
    {
        private ILogger _logger;
        private HttpClient _httpClient;
        private Resources _resources;

        /// <summary>
        /// The google endpoint for cloud connection
        /// </summary>
        private static readonly string URL = System.Environment.GetEnvironmentVariable("VCI_CLOUD_URL") ?? "https://vci-cloud.example/VCIVersion";

        public VciCloudUpdate(ILogger<VciCloudUpdate> logger, Resources resources)
        {
            _logger = logger;
            _resources = resources;
        }

        /// <summary>
        /// Gets the client to use for http traffic. We won't dispose it now, because we may be using it all over
        /// </summary>
        private HttpClient HttpClient => GetClient();

        /// <summary>
        /// Gets or creates an HttpClient
        /// </summary>
        /// <returns>The http client</returns>
        private HttpClient GetClient()
        {
            if (_httpClient == null)
            {
                _httpClient = new();
            }

            return _httpClient;
        }

        /// <summary>
        /// Gets the validated access token. Converted to async
        /// </summary>
        /// <IdToken>The JWT Token</IdToken>
        public async Task<string> GetAccessTokenAsync()
        {
            // Retrieve AccessToken & JWT from service account credentials JSON
            string accessToken = string.Empty;

            //now read the secrets.
            string credsJson = await _resources.GetGoogleCredentialsAsync();

            try
            {
                var cred = GoogleCredential.FromJson(credsJson);

                // Requests an identity token for the service URL, not an OAuth scope access token.
                var offToken = await cred.GetOidcTokenAsync(OidcTokenOptions.FromTargetAudience(URL));
                accessToken = await offToken.GetAccessTokenAsync();
            }
            catch (Exception ex)
            {
                var msg = ex.Message;
                _logger?.LogError("Error retrieving access token: " + msg);
                accessToken = string.Empty;
            }
            
            return accessToken;
        }

        /// <summary>
        /// Gets the url for the VCI file.
        /// </summary>
        /// <param name="versionRequested">Version string or empty for latest</param>
        /// <returns></returns>
        public async Task<string> GetVciFileURLAsync(string versionRequested = "")
        {
            var url = "/version/url";
            var signedUrl = string.Empty;

            // An empty version asks the service for its default URL.
            if (versionRequested != "")
            {
                url = url + "?version=" + versionRequested;
            }

            try
            {
                var httpResponse = await PerformRequestAsync(URL + url);
                // Non-200 replies and errors both give an empty string.
                if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var json = await httpResponse.Content.ReadAsStringAsync();
                    VersionURLJson? versionJson = JsonConvert.DeserializeObject<VersionURLJson>(json);
                    signedUrl = versionJson.SignedUrl;
                }
            }
            catch (Exception exception)
            {
                _logger?.LogError("Exception reading URL for " + url + ". Message: " + exception.Message);
            }

            return signedUrl;
        }

        /// <summary>
        /// Null when the status is not 200; the caller owns the stream.
        /// </summary>
        public async Task<Stream> GetStreamAsync(string url)
        {
            Stream stream = null;

            var httpResponse = await PerformRequestAsync(url);
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Extract Link
                stream = await httpResponse.Content.ReadAsStreamAsync();
            }

            return stream;
        }

        /// <summary>
        /// Just the version, no URL
        /// </summary>
        /// <returns></returns>
        public async Task<string> GetVersionAsync()
        {
            //Get Only the version
            string returnVersion = string.Empty;
            string url = URL + "/version/active";
            var httpResponse = await PerformRequestAsync(url);
            // On failure the response is a blank message with a non-OK status and empty content.
            var json = await httpResponse.Content.ReadAsStringAsync();
            if (json != null && json != string.Empty)
            {
                VersionJson? versionJson= JsonConvert.DeserializeObject<VersionJson>(json);
                returnVersion = versionJson.Version;
            }

            return returnVersion;
        }

        /// <summary>
        /// The list of versions, no URL
        /// </summary>
        /// <returns></returns>
        public async Task<string[]> GetVersionsAsync()
        {
            //Get Only the version
            string[] returnVersionArray = new string[0];
            string url = URL + "/version/list";
            var httpResponse = await PerformRequestAsync(url);

            var json = await httpResponse.Content.ReadAsStringAsync();
            if (!string.IsNullOrEmpty(json))
            {
                VersionListJson? versionListJson = JsonConvert.DeserializeObject<VersionListJson>(json);
                returnVersionArray = versionListJson.VersionList;
            }

            return returnVersionArray;
        }


        /// <summary>
        /// Performs an authorized GET request. This does not scrub the response
        /// </summary>
        /// <param name="url">The request url</param>
        /// <returns></returns>
        private async Task<HttpResponseMessage> PerformRequestAsync(string url)
        {
            //clears headers as well.
            HttpResponseMessage responseMessage = null;

            try
            {
                // This first request may go out with no token or an older one; its reply is
                // replaced below.
                responseMessage = await HttpClient.GetAsync(url);

                // Set headers
                var accessToken = await GetAccessTokenAsync();
                if (string.IsNullOrEmpty(accessToken))
                {
                    // A missing token yields a blank non-OK response instead of an exception.
                    return new HttpResponseMessage(System.Net.HttpStatusCode.Unauthorized);
                }

                // Set on the shared client, so it replaces the token for every later request.
                HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                responseMessage = await HttpClient.GetAsync(url);
            }
            catch (Exception ex)
            {
                _logger?.LogError("Exception performing http request. Error: " + ex.Message);
                responseMessage = new HttpResponseMessage(System.Net.HttpStatusCode.ServiceUnavailable);
            }

            return responseMessage;
        }
    }

    internal class VersionJson
    {
        public string Version { get; set; }
    }

    internal class VersionListJson
    {
        public string[] VersionList { get; set; }
    }

    internal class VersionURLJson
    {
        public string? Version { get; set; }
        public string? SignedUrl { get; set; }
    }
}

/*
 * Talks to the VCI's built-in web server over plain HTTP, on either its Wi-Fi address or its USB
 * RNDIS address. CheckForUsbConnectionAsync chooses between the two by setting the address, status
 * page and upload page fields together. ProcessVCIWebpageAsync, the parameterless
 * GetVciConnectionStatusAsync, GetVciWebpage and the uploads all read those fields, so they use
 * Wi-Fi until that check succeeds. ProcessVCIWebpageAsync probes the server, downloads the status
 * page and scrapes it into a VciStatus, and the upload methods post a package as multipart form
 * data.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Accessibility;
using Microsoft.Maui.Devices;
using System.Net;
/*
* WiFi network address: 192.168.20.1
* RNDIS network address: 192.168.30.1
*/
namespace JalvoRix.Util
{
    public class VciWebService
    {
        /// <summary>
        /// Either address can be overridden by an environment variable that is read once, when the
        /// type is initialized. The page URLs below are built from it at that time, so later
        /// changes to the variable have no effect.
        /// </summary>
        private static readonly string VCI_WIFI_ADDRESS = System.Environment.GetEnvironmentVariable("VCI_WIFI_ADDRESS") ?? "192.168.20.1";
        private static readonly string VCI_WIFI_UPDATE_WEBSITE = "http://" + VCI_WIFI_ADDRESS + "/upload.php";
        private static readonly string VCI_WIFI_STATUS_WEBSITE = "http://" + VCI_WIFI_ADDRESS + "/index.php";

        private static readonly string VCI_RNDIS_ADDRESS = System.Environment.GetEnvironmentVariable("VCI_RNDIS_ADDRESS") ?? "192.168.30.1";
        private static readonly string VCI_RNDIS_UPDATE_WEBSITE = "http://" + VCI_RNDIS_ADDRESS + "/upload.php";
        private static readonly string VCI_RNDIS_STATUS_WEBSITE = "http://" + VCI_RNDIS_ADDRESS + "/index.php";



        private ILogger<VciWebService> _logger;

        /// <summary>
        /// Created on first use and reused by GetVciWebpage and the stream upload. It keeps
        /// HttpClient's default timeout, while the probes and the status fetch create their own
        /// clients with short timeouts.
        /// </summary>
        private HttpClient _httpClient;
        private HttpClient HttpClient => GetClient();

        /// <summary>
        /// These three fields always change together, and they start on Wi-Fi.
        /// </summary>
        private string _vciAddress = VCI_WIFI_ADDRESS;
        private string _vciUploadWebsite = VCI_WIFI_UPDATE_WEBSITE;
        private string _vciStatusWebsite = VCI_WIFI_STATUS_WEBSITE;

        public VciWebService(ILogger<VciWebService> logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// Returns true and switches the instance to RNDIS only when a HEAD request to the RNDIS
        /// status page succeeds within 5 s. Any other outcome, including running on a platform
        /// other than WinUI, switches it back to Wi-Fi.
        /// </summary>
        public async Task<bool> CheckForUsbConnectionAsync()
        {
            bool connectionStatus = false;

            // check if the RNDIS Website can be accessed
            if(DeviceInfo.Platform == DevicePlatform.WinUI)
            {
                HttpClient httpClient = new HttpClient();
                httpClient.Timeout = TimeSpan.FromSeconds(5);
                try
                {
                    var request = new HttpRequestMessage(HttpMethod.Head, VCI_RNDIS_STATUS_WEBSITE);
                    var response = await httpClient.SendAsync(request);
                    connectionStatus = response.IsSuccessStatusCode;
                }
                catch
                {
                    // Timeouts and network errors count as no USB link.
                    connectionStatus = false;
                }
            }

            // if the RNDIS is successful from the get request
            // change the address to use the RNDIS connection
            if (connectionStatus)
            {
                _vciAddress = VCI_RNDIS_ADDRESS;
                _vciUploadWebsite = VCI_RNDIS_UPDATE_WEBSITE;
                _vciStatusWebsite = VCI_RNDIS_STATUS_WEBSITE;
            }
            else
            {
                _vciAddress = VCI_WIFI_ADDRESS;
                _vciUploadWebsite = VCI_WIFI_UPDATE_WEBSITE;
                _vciStatusWebsite = VCI_WIFI_STATUS_WEBSITE;
            }

            return connectionStatus;
        }

        /// <summary>
        /// Returns connected only when the root probe succeeds, the status page fetch succeeds and
        /// the page parses. In every failure case, info carries a ConnectionStatus and otherwise
        /// keeps its "Not Available" defaults.
        /// </summary>
        public async Task<(bool connected, VciStatus info)> ProcessVCIWebpageAsync()
        {
            bool result = false;
            // Declare info variable at the beginning
            VciStatus vciInfo = new VciStatus();

            // First check if the device is connected and web server is responding
            var connectionStatus = await GetVciConnectionStatusAsync();
            // The probe goes to the selected address with a 2 s timeout; if it fails, the method
            // returns Disconnected without fetching the page.
            if (!connectionStatus)
            {
                result = false;
                return (result, vciInfo);
            }

            // If we reach here, connection is successful
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromSeconds(10);

                    var getResponse = await client.GetAsync(_vciStatusWebsite);
                    if (getResponse.IsSuccessStatusCode)
                    {
                        result = true;
                        // If parsing throws, the general catch below sets result back to false and
                        // marks the status as Error.
                        vciInfo = ProcessWebpage(await getResponse.Content.ReadAsStringAsync());
                        // Now we have successfully retrieved and parsed the VCI info
                        vciInfo.ConnectionStatus = ConnectionStatus.Connected;
                    }
                    else
                    {
                        _logger?.LogInformation($"{getResponse.StatusCode.ToString()}");
                        // A 503 reply maps to Disconnected, and any other error status maps to
                        // Error.
                        if (getResponse.StatusCode == HttpStatusCode.ServiceUnavailable)
                        {
                            vciInfo.ConnectionStatus = ConnectionStatus.Disconnected;
                        }
                        else
                            vciInfo.ConnectionStatus = ConnectionStatus.Error;
                    }

                }
            }
            catch (HttpRequestException hrex)
            {
                // Network-level failures count as Disconnected. Anything else, such as
                // cancellation from the 10 s timeout or a parse exception, counts as Error.
                result = false;
                _logger?.LogInformation($"Http get exception: {hrex.InnerException?.Message ?? hrex.Message}");

                vciInfo.ConnectionStatus = ConnectionStatus.Disconnected;
            }
            catch (Exception ex)
            {
                result = false;
                _logger?.LogInformation($"Http get exception: {ex.Message}");
                vciInfo.ConnectionStatus = ConnectionStatus.Error;
            }

            return (result, vciInfo);
        }

        /// <summary>
        /// Reads each field by finding a fixed marker and cutting up to the next delimiter,
        /// searching onward from the marker so each value comes from its own row. The Serial
        /// Number, Web Server and Update Agent markers are expected in the page; the ScanTool and
        /// Diagnostic Firmware rows are optional.
        /// </summary>
        private VciStatus ProcessWebpage(string webpage)
        {
            VciStatus vciInfo = new VciStatus();

            int startIndex = 0;
            int endIndex = 0;
            var serialNumberKey = "<th>Serial Number :";
            // example <th>Serial Number : RV000000</th>
            // Process each property similarly
            startIndex = webpage.IndexOf(serialNumberKey) + serialNumberKey.Length;
            endIndex = webpage.IndexOf("</th>", startIndex);
            // Only the serial number is trimmed, which drops the space after the colon; the other
            // values are taken as they stand.
            vciInfo.SerialNumber = webpage.Substring(startIndex, endIndex - startIndex).Trim();

            // Example <tr><td>Web Server</td><td>3.0.6F</td><td>Loaded</td></tr>
            var webserverKey = "<td>Web Server</td><td>";
            startIndex = webpage.IndexOf(webserverKey) + webserverKey.Length;
            // Searching from startIndex finds the delimiter that ends this version cell rather
            // than an earlier one elsewhere in the page.
            endIndex = webpage.IndexOf("</td><td>", startIndex);
            vciInfo.WebserverVersion = webpage.Substring(startIndex, endIndex - startIndex);

            // Skips the nine characters of "</td><td>", so the next cut starts at the status cell
            // and ends at the row's close.
            startIndex = endIndex + "</td><td>".Length;
            endIndex = webpage.IndexOf("</td></tr>", startIndex);
            vciInfo.WebserverStatus = webpage.Substring(startIndex, endIndex - startIndex);

            // Example <tr><td>Update Agent</td><td>4.0.4F</td><td>Loaded</td></tr>
            var updateAgentKey = "<td>Update Agent</td><td>";
            startIndex = webpage.IndexOf(updateAgentKey) + updateAgentKey.Length;
            endIndex = webpage.IndexOf("</td><td>", startIndex);
            vciInfo.UpdateAgentVersion = webpage.Substring(startIndex, endIndex - startIndex);

            startIndex = endIndex + "</td><td>".Length;
            endIndex = webpage.IndexOf("</td></tr>", startIndex);
            vciInfo.UpdateAgentStatus = webpage.Substring(startIndex, endIndex - startIndex);


            // A missing optional row sets empty strings, replacing the "Not Available" defaults.
            if (webpage.Contains("ScanTool"))
            {
                // Example <tr><td>ScanTool</td><td>3.0.19B</td><td>Loaded</td></tr>
                var scantoolKey = "<tr><td>ScanTool</td><td>";
                startIndex = webpage.IndexOf(scantoolKey) + scantoolKey.Length;
                endIndex = webpage.IndexOf("</td><td>", startIndex);
                vciInfo.ScantoolVersion = webpage.Substring(startIndex, endIndex - startIndex);
                startIndex = endIndex + "</td><td>".Length;
                endIndex = webpage.IndexOf("</td></tr>", startIndex);
                vciInfo.ScantoolStatus = webpage.Substring(startIndex, endIndex - startIndex);
            }
            else
            {
                vciInfo.ScantoolVersion = string.Empty;
                vciInfo.ScantoolStatus = string.Empty;
            }
            if (webpage.Contains("Diagnostic Firmware"))
            {
                // Example <tr><td>Diagnostic Firmware</td><td>3.8.0F</td><td>Loaded</td></tr>
                var diagnosticFirmwareKey = "<tr><td>Diagnostic Firmware</td><td>";
                startIndex = webpage.IndexOf(diagnosticFirmwareKey) + diagnosticFirmwareKey.Length;
                endIndex = webpage.IndexOf("</td><td>", startIndex);
                vciInfo.DiagnosticFirmwareVersion = webpage.Substring(startIndex, endIndex - startIndex);
                startIndex = endIndex + "</td><td>".Length;
                endIndex = webpage.IndexOf("</td></tr>", startIndex);
                vciInfo.DiagnosticFirmwareStatus = webpage.Substring(startIndex, endIndex - startIndex);
            }
            else
            {
                vciInfo.DiagnosticFirmwareVersion = string.Empty;
                vciInfo.DiagnosticFirmwareStatus = string.Empty;
            }
            return vciInfo;
        }
        private HttpClient GetClient()
        {
            if (_httpClient == null)
            {
                _httpClient = new HttpClient();
            }
            return _httpClient;
        }

        /// <summary>
        /// These two probe a fixed address no matter which one the instance has selected, and they
        /// do not change the selection.
        /// </summary>
        public async Task<bool> GetVciWiFiConnectionStatusAsync()
        {
            return await GetVciConnectionStatusAsync(VCI_WIFI_ADDRESS);
        }
        public async Task<bool> GetVciUsbConnectionStatusAsync()
        {
            return await GetVciConnectionStatusAsync(VCI_RNDIS_ADDRESS);
        }
        public async Task<bool> GetVciConnectionStatusAsync()
        {
            return await GetVciConnectionStatusAsync(_vciAddress);
        }
        /// <summary>
        /// Sends a HEAD request to the server root with a 2 s timeout; a non-success status, a
        /// timeout or any other exception gives false.
        /// </summary>
        public async Task<bool> GetVciConnectionStatusAsync(string ipAddress)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromSeconds(2);
                    // Use a HEAD request to check if the URL exists
                    var request = new HttpRequestMessage(HttpMethod.Head, "http://" + ipAddress);
                    var response = await client.SendAsync(request);

                    return response.IsSuccessStatusCode;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the status page HTML, or an empty string for a non-success status. Request
        /// exceptions are not caught here and reach the caller.
        /// </summary>
        public async Task<string> GetVciWebpage()
        {
            string webpageHtml = string.Empty;
            HttpResponseMessage response = await HttpClient.GetAsync(_vciStatusWebsite);

            if (response.IsSuccessStatusCode)
            {
                webpageHtml = await response.Content.ReadAsStringAsync();
            }
            return webpageHtml;

        }

        /// <summary>
        /// Opens the package file and uploads it through <see cref="UploadVciSoftwarePackageAsync(Stream)"/>.
        /// </summary>
        public async Task<(bool, string)> UploadVciSoftwarePackageAsync(string path)
        {
            string errorInfo = string.Empty;

            // Stays null when opening fails, and the stream overload then returns false without
            // sending anything.
            FileStream stream = null;
            try
            {
                stream = System.IO.File.OpenRead(path);
                errorInfo = string.Empty;
            }
            catch (FileNotFoundException ex)
            {
                // FileNotFoundException is caught before IOException, its base type; a missing
                // directory falls through to the IOException case.
                _logger?.LogInformation($"Error opening file: {ex.Message}");
                errorInfo = "File does not exist";
            }
            catch (ArgumentException ex)
            {
                _logger?.LogInformation($"Error opening file: {ex.Message}");
                errorInfo = "Invalid file path";
            }
            catch (IOException ex)
            {
                _logger?.LogInformation($"Error opening file: {ex.Message}");
                errorInfo = "Error while opening file";
            }
            catch (System.UnauthorizedAccessException ex)
            {
                _logger?.LogInformation($"Error opening file: {ex.Message}");
                errorInfo = "Not unauthorized to access file location";
            }
            catch (Exception ex)
            {
                _logger?.LogInformation($"Error opening file: {ex.Message}");
                errorInfo = "Error opening file";
            }

            var response = await UploadVciSoftwarePackageAsync(stream);
            // The returned text is empty on success and "File upload failed" on any failure.
            errorInfo = (response) ? string.Empty : "File upload failed";

            return (response, errorInfo);
        }

        /// <summary>
        /// Posts the stream as a single multipart part named fileToUpload to the selected upload
        /// page, using the shared client. It returns true only for a success status.
        /// </summary>
        public async Task<bool> UploadVciSoftwarePackageAsync(Stream stream)
        {
            bool uploadStatus = false;
            if (stream == null)
            {
                _logger?.LogInformation("File stream is null");
                uploadStatus = false;
                return uploadStatus;
            }

            if (!stream.CanRead)
            {
                _logger?.LogInformation("Can not read from file stream");
                uploadStatus = false;
                return uploadStatus;
            }


            // The using declarations dispose the content, the request and the StreamContent when
            // the method returns. Disposing the StreamContent also disposes the stream it wraps,
            // including a file opened by the path overload.
            using var content = new MultipartFormDataContent();
            using var request = new HttpRequestMessage(HttpMethod.Post, _vciUploadWebsite);

            using var streamContent = new StreamContent(stream);
            try
            {
                // The part carries its own Content-Type and Content-Disposition headers, which
                // give the server the form field name and a fixed file name whatever the source
                // file is called.
                streamContent.Headers.Add("Content-Type", "application/octet-stream");
                streamContent.Headers.Add("Content-Disposition", "form-data; name=\"fileToUpload\"; filename=\"upgrade-package.pkg\"");
                content.Add(streamContent);

                request.Content = content;

                var response = await GetClient().SendAsync(request);

                try
                {
                    // A non-success status throws here and is caught just below, while exceptions
                    // from sending, such as timeouts, reach the outer catch; both give false.
                    response.EnsureSuccessStatusCode();
                    uploadStatus = true;
                }
                catch (Exception ex)
                {
                    _logger?.LogInformation($"Exception uploading package: {ex.Message}");
                    uploadStatus = false;
                }
            }
            catch (Exception ex)
            {
                _logger?.LogInformation($"Exception sending multipart content: {ex.Message}");
                uploadStatus = false;
            }
            return uploadStatus;
        }
    }

    /// <summary>
    /// Holds the parsed status of the VCI's components. Every text field starts as "Not Available"
    /// and the connection as Disconnected, and that is the state returned when a lookup fails.
    /// </summary>
    public class VciStatus
    {
        public string SerialNumber { get; set; }
        public string WebserverVersion { get; set; }
        public string WebserverStatus { get; set; }
        public string ScantoolVersion { get; set; }
        public string ScantoolStatus { get; set; }
        public string UpdateAgentStatus { get; set; }
        public string UpdateAgentVersion { get; set; }
        public string DiagnosticFirmwareVersion { get; set; }
        public string DiagnosticFirmwareStatus { get; set; }
        public ConnectionStatus ConnectionStatus { get; set; }
        public VciStatus()
        {
            SerialNumber = "Not Available";
            WebserverVersion = "Not Available";
            WebserverStatus = "Not Available";
            ScantoolVersion = "Not Available";
            ScantoolStatus = "Not Available";
            UpdateAgentStatus = "Not Available";
            UpdateAgentVersion = "Not Available";
            DiagnosticFirmwareVersion = "Not Available";
            DiagnosticFirmwareStatus = "Not Available";
            ConnectionStatus = ConnectionStatus.Disconnected;
        }

        /// <summary>
        /// Equal only when all ten properties match.
        /// </summary>
        public override bool Equals(object obj)
        {
            VciStatus other = obj as VciStatus;
            if (other == null)
                return false;
            if ((other.SerialNumber == this.SerialNumber) &&
                (other.WebserverVersion == this.WebserverVersion) &&
                (other.WebserverStatus == this.WebserverStatus) &&
                (other.ScantoolVersion == this.ScantoolVersion) &&
                (other.ScantoolStatus == this.ScantoolStatus) &&
                (other.UpdateAgentStatus == this.UpdateAgentStatus) &&
                (other.UpdateAgentVersion == this.UpdateAgentVersion) &&
                (other.DiagnosticFirmwareVersion == this.DiagnosticFirmwareVersion) &&
                (other.DiagnosticFirmwareStatus == this.DiagnosticFirmwareStatus) &&
                (other.ConnectionStatus == this.ConnectionStatus))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Hashes the serial number only; objects that are equal under Equals share a serial
        /// number, so they hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(SerialNumber);
        }
    }
}

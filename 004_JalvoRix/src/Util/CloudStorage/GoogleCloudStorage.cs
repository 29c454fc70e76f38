/*
 * Serializes diagnostic log payloads together with stored account credentials and posts them as
 * JSON to a cloud endpoint. When there is no internet, or the upload keeps failing, it falls back
 * to numbered JSON files in an app cache folder. StoreVCILogFiles starts the chain: StoreLogFiles
 * builds the payload and hands it to UploadToCloud or to StoreOffline. Stored files are replayed
 * by ProcessStoredEvents, which runs when a connectivity change reports internet access, or when
 * CheckForPendingUploads finds the cached status connected. The retry counters are static, so
 * every instance and every upload in progress shares them.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using VehicleDiagnostics;

namespace JalvoRix.Util.CloudStorage
{
    using Microsoft.Extensions.Logging;

    internal class GoogleCloudStorage : ICloudStorage
    {
        /// <summary>
        /// The GC_SERVICE_URL environment variable, read once when the type is initialized,
        /// overrides the built-in endpoint.
        /// </summary>
        private static readonly string GCServiceURL = System.Environment.GetEnvironmentVariable("GC_SERVICE_URL") ?? "https://diag-storage.example/Data";

        private static readonly string OfflineStorageDirectory = "GCOfflineStorage";
        /// <summary>
        /// With a limit of 3, UploadToCloud makes up to four POST attempts before the payload is
        /// saved offline.
        /// </summary>
        private static readonly int MaxUploadRetryCount = 3;
        private static int uploadRetryCount;
        /// <summary>
        /// With a limit of 3, reading a stored file is tried up to four times before that file is
        /// left in place.
        /// </summary>
        private static readonly int MaxReadRetryCount = 3;
        private static int readRetryCount;

        private readonly JalvoRix.Model.DataMngr _dataMngr;
        /// <summary>
        /// Cached status read by CheckForPendingUploads; it is refreshed only at construction and
        /// on connectivity changes.
        /// </summary>
        private NetworkStatus _networkStatus;
        private ILogger<GoogleCloudStorage>? _logger;
        private VciCloudUpdate _vciUpdate;


        public VciCloudUpdate VCIUpdate
        {
            get { return _vciUpdate; }
        }

        public GoogleCloudStorage(ILogger<GoogleCloudStorage>? logger, JalvoRix.Model.DataMngr dataMngr, VciCloudUpdate vciUpdate)
        {
            // The subscription lets stored events be flushed as soon as the device regains
            // internet access.
            Microsoft.Maui.Networking.Connectivity.ConnectivityChanged += new EventHandler<Microsoft.Maui.Networking.ConnectivityChangedEventArgs>(Connectivity_ConnectivityChanged);

            _networkStatus = NetworkStatus.GetNetworkStatus();
            _logger = logger;
            _dataMngr = dataMngr;
            _vciUpdate = vciUpdate;
        }

        private void Connectivity_ConnectivityChanged(object? sender, Microsoft.Maui.Networking.ConnectivityChangedEventArgs e)
        {
            _networkStatus = NetworkStatus.GetNetworkStatus();

            if (_networkStatus.connected && Microsoft.Maui.Networking.Connectivity.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Internet)
            {
                ProcessStoredEvents();
            }
        }

        public void CheckForPendingUploads()
        {
            if (_networkStatus.connected && Microsoft.Maui.Networking.Connectivity.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Internet)
            {
                ProcessStoredEvents();
            }
        }

        public bool StoreVCILogFiles(JsonRetrieveLogFilesResponse logFiles, string userId, string vin)
        {
            // Returns true once the upload or offline save has been started, not when it has
            // finished, because StoreLogFiles is async void and is not awaited.
            StoreLogFiles(JsonConvert.SerializeObject(logFiles), userId, vin, "VCI");
            return true;
        }

        private async void StoreLogFiles(string content, string userId, string vin, string contentDescription)
        {
            // Credentials saved under the login_info key in secure storage are copied into every
            // payload.
            var userInfo = JsonConvert.DeserializeObject<JalvoRix.JSCOM.JsonAccountInfo>(await Microsoft.Maui.Storage.SecureStorage.GetAsync("login_info").ConfigureAwait(false));

            // Renames the key textually, e.g. {"sessionLog":[...]} becomes {"sessionLogV2":[...]};
            // any other occurrence of the quoted string, including inside values, is renamed too.
            content = content.Replace("\"sessionLog\"", "\"sessionLogV2\"");

            GCStorage storageObject = new GCStorage()
            {
                UserName = userInfo.username,
                Password = userInfo.password,
                Environment = "Beta",
                ContentDescription = contentDescription,
                EntityId = userId,
                VIN = vin,
                Content = content
            };

            if (Microsoft.Maui.Networking.Connectivity.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Internet)
            {
                uploadRetryCount = 0;
                UploadToCloud(storageObject);
            }
            else
            {
                StoreOffline(storageObject);
            }
        }

        private async void UploadToCloud(GCStorage? storageObject)
        {
            if (storageObject == null)
            {
                return;
            }

            string postBody = JsonConvert.SerializeObject(storageObject);
            HttpContent content = new StringContent(postBody, Encoding.UTF8, "application/json");

            try
            {
                HttpClient client = new HttpClient();

                HttpResponseMessage response = await client.PostAsync(GCServiceURL, content).ConfigureAwait(false);
                response.EnsureSuccessStatusCode();
            }
            catch (Exception ex)
            {
                // Trace: failures raise the counter to 1, 2 and 3, and each is retried after 250
                // ms; the fourth failure makes it 4, which exceeds 3, so the payload is saved
                // offline instead.
                if (++uploadRetryCount > MaxUploadRetryCount)
                {
                    StoreOffline(storageObject);
                    return;
                }
                else
                {
                    Thread.Sleep(250);
                    UploadToCloud(storageObject);
                }
                _logger?.LogError(ex.ToString());
            }
        }

        private async void StoreOffline(GCStorage storageObject)
        {
            int offlineEventNumber = 0;
            string offlineStorageDirectory = DataDirectory(OfflineStorageDirectory);

            try
            {
                string offlineFilePath;
                do
                {
                    // Picks the first unused name of the form EntityId-VIN-n.json; for EntityId u1
                    // and VIN V9, with u1-V9-0.json already present, the loop settles on
                    // u1-V9-1.json.
                    offlineFilePath = Path.Combine(offlineStorageDirectory,
                            string.Format("{0}-{1}-{2}.json", storageObject.EntityId, storageObject.VIN, offlineEventNumber++));
                } while (File.Exists(offlineFilePath));

                await _dataMngr.SaveJsonObjectToFileAsync(offlineFilePath, storageObject).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                _logger?.LogError("Error storing offline file: " + ex.Message);
            }
        }

        private void ProcessStoredEvents()
        {
            string offlineStorageDirectory = DataDirectory(OfflineStorageDirectory);
            if (Directory.Exists(offlineStorageDirectory))
            {
                string[] files = Directory.GetFiles(offlineStorageDirectory, "*.json");
                foreach (var file in files)
                {
                    // Reset per file so each stored file starts with its own read budget.
                    readRetryCount = 0;
                    UploadStoredFileContentsToCloud(file);
                }
            }
        }

        private async void UploadStoredFileContentsToCloud(string file)
        {
            GCStorage? storageObject = null;

            while (true)
            {
                try
                {
                    storageObject = await _dataMngr.ReadJsonObjectFromFileAsync<GCStorage>(file).ConfigureAwait(false);
                    break;
                }
                catch (Exception)
                {
                    // Post-increment compares the old value: at 0, 1 and 2 the read is retried
                    // after 250 ms, and at 3 the method returns, leaving the file for a later
                    // pass.
                    if (readRetryCount++ >= MaxReadRetryCount)
                    {
                        return;
                    }
                    await Task.Delay(250);
                }
            }

            // The upload is started without being awaited; if its retries run out, StoreOffline
            // writes the payload to a new offline file.
            UploadToCloud(storageObject);

            try
            {
                // The file is removed once the upload has been started; a deletion error is only
                // logged, and the file then remains to be sent again on the next pass.
                File.Delete(file);
            }
            catch (Exception ex)
            {
                _logger?.LogError("Error deleting file: " + file + " - " + ex.Message);
            }
        }

        private string DataDirectory(string subDirectory)
        {
            string dataDirectory = Path.Combine(Microsoft.Maui.Storage.FileSystem.Current.CacheDirectory, subDirectory);
            if (!Directory.Exists(dataDirectory))
            {
                Directory.CreateDirectory(dataDirectory);
            }
            return dataDirectory;
        }

        /// <summary>
        /// Payload sent as the POST body and written to offline files; its public fields become the
        /// JSON property names, so offline files read back into the same shape.
        /// </summary>
        private class GCStorage
        {
            public string? UserName;
            public string? Password;
            public string? Environment;
            public string? ContentDescription;
            public string? VIN;
            public string? EntityId;
            public string? Content;
        }
    }
}

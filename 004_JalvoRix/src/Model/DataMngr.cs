/*
 * Stores app data as files in the cache and app-data directories and in external storage reached
 * through Resources. A record list is kept as one cache file holding a JSON array of strings.
 * GetDataCacheRecords reads the whole list, and UpdateDataCacheRecords rewrites the whole file.
 * The DTC scan record methods wrap that read-modify-write in _dtcScanRecordsLock, and callers
 * elsewhere use the same two methods for other cache files. Other methods save and load whole JSON
 * objects, list PDF reports after asking Resources for storage permission, and delete files.
 * Results are reported as ResponseStatus or JsonResponse, where 0 means success and -1 failure.
 */
using Microsoft.Maui.ApplicationModel;
using JalvoRix.JSCOM;
using JalvoRix.Util;
using Newtonsoft.Json;
using System.Text;
using VehicleDiagnostics.Defines;

namespace JalvoRix.Model
{

    
    public class DataMngr
    {
        /// <summary>
        /// Entry returned by Resources.EnumerateLocalFiles; only name is read here.
        /// </summary>
        public struct FileInformation
        {
            public string name;
            public DateTime lastUpdateDateTime;
        }

        /// <summary>
        /// Cache file holding the DTC scan records as a JSON array of record JSON strings.
        /// </summary>
        public const string DTC_RECORDS_FILE = "dtc_scan_records";
        public const string PDF_SCAN_REPORTS_DIRECTORY = "DtcScanReports";
        public const string PDF_INSPECTION_REPORTS_DIRECTORY = "Inspections";
        public const string SESSION_LOG_RECORDS_FILE = "session_log_records";

        public const string DTC_RECORDS_FILE_OLD = "dtc_scans_";
        public const string CSV_FILE_DOWNLOAD = "csv_download";

        /// <summary>
        /// Gives access to external storage, cache directory mapping and permission requests.
        /// </summary>
        private Util.Resources _resource;

        /// <summary>
        /// Guards every read-modify-write of DTC_RECORDS_FILE in this class.
        /// </summary>
        protected object _dtcScanRecordsLock = new object();
        protected object _readFileLock = new object();

        private  object settingsLock = new object();

        public DataMngr(Util.Resources _resources)
        {
            _resource = _resources;
        }

        private void ClearLocalStorageRecords(string recordName)
        {
            // Deletes only the named file in the cache directory; a missing file is not an error.
            string filePath = Path.Combine(FileSystem.Current.CacheDirectory, recordName);
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }

        public void ClearCacheFiles()
        {
            try
            {
                var cacheDir = FileSystem.CacheDirectory;
                if (Directory.Exists(cacheDir))
                {
                    // Files go first, then subdirectories recursively; the cache directory itself
                    // stays. The first failure stops the loop and is only written to the console.
                    foreach (var file in Directory.GetFiles(cacheDir))
                        File.Delete(file);

                    foreach (var dir in Directory.GetDirectories(cacheDir))
                        Directory.Delete(dir, true);

                    System.Console.WriteLine("Cache cleared successfully.");
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("An error occurred while clearing the cache: " + ex.Message);
            }
        }




        public string GetFileInfoFromCacheData(string fileName, string? directoryName = null)
        {
            string fileInfo = string.Empty;
            string filePath;
            string cacheDirectory = FileSystem.Current.CacheDirectory;

            // A null or empty directoryName reads straight from the cache root; ("a.json",
            // "Reports") reads <cache>/Reports/a.json.
            if (directoryName != null && directoryName != string.Empty)
            {
                fileName = Path.Combine(directoryName, fileName);
            }

            filePath = Path.Combine(cacheDirectory, fileName);

            if (File.Exists(filePath))
            {
                using (FileStream fileStream = new(filePath, FileMode.Open))
                {
                    using (StreamReader reader = new(fileStream))
                    {
                        fileInfo = reader.ReadToEnd();
                    }
                }
            }

            // An empty string means the file does not exist or has no content; GetDataCacheRecords
            // treats both as no records.
            return fileInfo;
        }



        /// <summary>
        /// Removes every record whose scanId equals the id. The file is rewritten only when
        /// something was removed.
        /// </summary>
        public int RemoveDtcScanRecordByScanId(uint dtcRecordScanId)
        {
            int itemsRemovedCount = 0;

            lock (_dtcScanRecordsLock)
            {
                List<string> dtcRecordList = GetDataCacheRecords(DTC_RECORDS_FILE);

                // Each stored string is parsed as a JsonScanRecord; an entry that parses to null
                // has no scanId, so it never matches and is kept.
                itemsRemovedCount = dtcRecordList.RemoveAll(x => JsonConvert.DeserializeObject<JsonScanRecord>(x)?.scanId == dtcRecordScanId);
                if (itemsRemovedCount > 0)
                {
                    UpdateDataCacheRecords(dtcRecordList, DTC_RECORDS_FILE);
                }
            }
            // The count lets callers tell whether the id was present; 0 leaves the file unchanged.
            return itemsRemovedCount;
        }

        public void AddDtcScanRecord(JsonScanRecord scanRecord)
        {
            // Serialization happens before taking the lock, so the lock covers only the file read
            // and write.
            string scanRecordInfoJson = scanRecord.ToJson();

            lock (_dtcScanRecordsLock)
            {
                List<string> cashedJsonLogInfoList = GetDataCacheRecords(DTC_RECORDS_FILE);
                // New records are appended, so the newest is always last in the list.
                cashedJsonLogInfoList.Add(scanRecordInfoJson);
                UpdateDataCacheRecords(cashedJsonLogInfoList, DTC_RECORDS_FILE);
            }
        }

        /// <summary>
        /// Returns the most recently added record without removing it, or null when none are
        /// stored.
        /// </summary>
        public JsonScanRecord PeakNextDtcScanRecord()
        {
            JsonScanRecord scanRecord = null;
            string resultString = string.Empty;

            lock (_dtcScanRecordsLock)
            {
                List<string> dtcScanResultList = GetDataCacheRecords(DTC_RECORDS_FILE);
                if (dtcScanResultList?.Count > 0)
                {
                    resultString = dtcScanResultList[dtcScanResultList.Count - 1];
                }
                if (string.Empty != resultString)
                {
                    // First parse only to read eventName, then parse again as the matching
                    // subtype.
                    scanRecord = JsonConvert.DeserializeObject<JsonScanRecord>(resultString);
                    // Only "read codes" maps to a trouble-code record; any other eventName is read
                    // as a clear-codes record.
                    if (scanRecord.eventName == "read codes")
                    {
                        scanRecord = JsonConvert.DeserializeObject<JsonTroubleCodeScanRecord>(resultString);
                    }
                    else
                    {
                        scanRecord = JsonConvert.DeserializeObject<JsonClearCodesScanRecord>(resultString);
                    }
                }
            }

            return scanRecord;
        }

        public int GetNumberOfStoredDtcRecords()
        {
            lock (_dtcScanRecordsLock)
            {
                List<string> dtcLogInfoList = GetDataCacheRecords(DTC_RECORDS_FILE);
                return dtcLogInfoList.Count;
            }
        }

        /// <summary>
        /// Returns an empty list when the file is missing, empty or not a valid JSON string array;
        /// callers can add to the result and write it back.
        /// </summary>
        public List<string> GetDataCacheRecords(string cacheFileName)
        {
            List<string> dataCacheRecords = new List<string>();
            string fileInfo = GetFileInfoFromCacheData(cacheFileName, null);
            if (fileInfo != string.Empty)
            {
                try
                {
                    dataCacheRecords = JsonConvert.DeserializeObject<List<string>>(fileInfo);
                }
                catch
                {
                    dataCacheRecords = new List<string>();
                }

            }
            return dataCacheRecords;
        }

        /// <summary>
        /// A null list writes an empty file; FileMode.Create replaces the previous content. This
        /// method takes no lock, so callers that read and then write hold their own lock around
        /// both calls.
        /// </summary>
        public void UpdateDataCacheRecords(List<string> dataCacheRecords, string cacheFileName)
        {
            string jsonData = string.Empty;
            if (dataCacheRecords != null)
            {
                jsonData = JsonConvert.SerializeObject(dataCacheRecords);
            }
            string path = GetCacheDataFilePath(cacheFileName);
            WriteFileRecordData(path, jsonData, FileMode.Create);
        }

        public List<string> GetFileNamesFromExternalDataDirectory(string? subDirectoryName = null, bool removePathInfo = false)
        {
            List<FileInformation> fileNames = _resource.EnumerateLocalFiles(subDirectoryName);
            List<string> fileList = new List<string>();

            foreach (FileInformation entry in fileNames)
            {
                // Each backslash is doubled, so C:\a\b.pdf becomes C:\\a\\b.pdf;
                // ReadFileBytesByPathAsync and DeletePdfScanReportByName turn the pair back into
                // one.
                string fileName = entry.name.Replace("\\", "\\\\");
                fileList.Add(fileName);
            }
            return fileList;
        }

        public List<string> GetPdfFileNamesFromAppDataDirectory(string? subDirectoryName = null, bool removePathInfo = false)
        {

            List<string> pdfFileList = new List<string>();
            string path = GetAppDataDirectoryPath(subDirectoryName);
            if (Directory.Exists(path))
            {
                foreach (string fileName in Directory.GetFiles(path))
                {
                    // The test is a substring match on the lowercased name, so "x.pdf.bak" also
                    // matches. removePathInfo only sets which string is tested: testing just the
                    // file name stops a ".pdf" in a folder name from counting. The full path is
                    // always added.
                    if ((removePathInfo ? Path.GetFileName(fileName) : fileName).ToLower().Contains(".pdf"))
                    {
                        pdfFileList.Add(fileName);
                    }
                }
            }
            return pdfFileList;
        }

        public ResponseStatus DeleteFileFromAppDataDirectory(string? subDirectoryName = null, string? fileName = null)
        {
            string path = GetAppDataDirectoryPath(subDirectoryName, fileName);
            // Starts as -1; the message is set here only when the file is missing.
            ResponseStatus status = new ResponseStatus(-1);

            if (File.Exists(path))
            {
                status = DeleteFile(path);
            }
            else
            {
                status.Message = "File not found in Application Storage " + fileName;
            }
            return status;
        }

        private ResponseStatus DeleteFile(string path)
        {
            ResponseStatus status = new ResponseStatus(-1);
            try
            {
                File.Delete(path);
                // Status becomes 0 only after a delete that did not throw; otherwise it stays -1
                // and carries the exception message.
                status = new ResponseStatus(0);
            }
            catch (Exception exc)
            {
                status.Message = exc.Message;
            }
            return status;
        }

        public string GetAppDataDirectoryPath(string? subDirectoryName = null, string? fileName = null)
        {
            string appDataDirectory = FileSystem.Current.AppDataDirectory;
            // Null parts become empty, and Path.Combine skips empty segments, so ("Inspections",
            // null) gives <appdata>/Inspections.
            subDirectoryName = subDirectoryName != null ? subDirectoryName : string.Empty;
            fileName = fileName != null ? fileName : string.Empty;
            return Path.Combine(appDataDirectory, subDirectoryName, fileName);
        }

        public string GetCacheDataFilePath(string fileName, string? directoryName = null)
        {
            // Creates the directory as a side effect, so writers that use this path can open the
            // file at once.
            string filePath = _resource.MapToCacheDirectory(directoryName);

            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            filePath = Path.Combine(filePath, fileName);
            return filePath;
        }

        public JsonResponse SaveJsonObjectToFile(string path, object jsonObject)
        {
            JsonResponse response = new JsonResponse(-1);

            // Null arguments return -1 with no error message.
            if (path == null || jsonObject == null)
            {
                return response;
            }

            // An existing file is truncated and rewritten; otherwise a new one is created.
            FileMode mode = (FileMode)(File.Exists(path) ? FileMode.Truncate : FileMode.CreateNew);


            try
            {
                using (FileStream fileStream = new FileStream(path, mode))
                {
                    using (StreamWriter writer = new StreamWriter(fileStream))
                    {
                        using (Newtonsoft.Json.JsonWriter jsonWriter = new JsonTextWriter(writer))
                        {
                            JsonSerializer serializer = new JsonSerializer();
                            serializer.Serialize(jsonWriter, jsonObject);
                        }
                    }
                }
                response = new JsonResponse(0);
            }
            catch (Exception exc)
            {
                response.errorMessage = exc.Message;
            }
            return response;
        }


        public async Task<JsonResponse> SaveJsonObjectToFileAsync(string path, object jsonObject)
        {
            JsonResponse jsonResult = new JsonResponse(-1);

            // Runs the synchronous save on the thread pool and returns its result.
            await Task.Run(() =>
            {
                jsonResult = SaveJsonObjectToFile(path, jsonObject);
            });
            return jsonResult;
        }

        public async Task<T> ReadJsonObjectFromFileAsync<T>(string path)
        {
            T deserializedObject = default;

            await Task.Run(() =>
            {
                deserializedObject = this.ReadJsonObjectFromFile<T>(path);
            });
            return deserializedObject;
        }

        public T ReadJsonObjectFromFile<T>(string path)
        {
            T deserializedObject = default;
            // Shares _readFileLock with ReadFileAsString, so the two readers never run at the same
            // time.
            lock (_readFileLock)
            {
                try
                {
                    using (FileStream fileStream = new FileStream(path, FileMode.Open))
                    {
                        using (StreamReader reader = new StreamReader(fileStream))
                        {
                            JsonSerializer serializer = new JsonSerializer();
                            deserializedObject = (T)serializer.Deserialize(reader, typeof(T));
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Any failure, including a missing file or JSON that does not match T, returns
                    // default(T).
                    deserializedObject = default;
                }
            }
            return deserializedObject;
        }


        private string ReadFileAsString(string path)
        {
            string jsonResult = string.Empty;
            if (File.Exists(path))
            {
                lock (_readFileLock)
                {
                    // Returns an empty string when the file is missing.
                    jsonResult = File.ReadAllText(path);
                }
            }
            return jsonResult;
        }

        public async Task UpdateCacheDataRecordFileAsync(string directoryName, string fileName, string recordData)
        {
            // The directory is created if needed; existing content is truncated before the new
            // text is written.
            string path = GetCacheDataFilePath(fileName, directoryName);

            FileMode mode = (FileMode)(File.Exists(path) ? FileMode.Truncate : FileMode.CreateNew);

            using (FileStream fileStream = new FileStream(path, mode))
            {
                using (StreamWriter writer = new StreamWriter(fileStream))
                {
                    await writer.WriteAsync(recordData);
                }
            }
        }

        /// <summary>
        /// The caller picks the mode; UpdateDataCacheRecords passes Create so the file is replaced.
        /// </summary>
        public void WriteFileRecordData(string path, string recordData, FileMode fileCreateMode)
        {
            using (FileStream fileStream = new FileStream(path, fileCreateMode))
            {
                using (StreamWriter writer = new StreamWriter(fileStream))
                {
                    writer.Write(recordData);
                }
            }
        }

        public async Task WriteFileRecordDataAsync(string path, string recordData, FileMode fileCreateMode)
        {
            using (FileStream fileStream = new FileStream(path, fileCreateMode))
            {
                using (StreamWriter writer = new StreamWriter(fileStream))
                {
                    await writer.WriteAsync(recordData);
                }
            }
        }

        public string GetBinaryFileInfoString(List<byte> fileInfo)
        {
            StringBuilder textString = new StringBuilder();
            foreach (byte value in fileInfo)
            {
                // Appends each byte's decimal value with no separator, so bytes 1 and 23 give
                // "123".
                textString.Append(value);
            }
            return textString.ToString();
        }

        public async Task<List<string>> GetPdfScanReportNameInfo()
        {
            var scanReports = await GetPdfFileNameInfo(PDF_SCAN_REPORTS_DIRECTORY);

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // On iOS a second folder, differing only in letter case, is also searched, and its
                // results come after those from the first.
                scanReports.AddRange(await GetPdfFileNameInfo("DTCScanReports"));
            }


            return scanReports;
        }

        public Task<List<string>> GetPdfInspectionNameInfo()
        {
            return GetPdfFileNameInfo(PDF_INSPECTION_REPORTS_DIRECTORY);
        }

        private async Task<List<string>> GetPdfFileNameInfo(string subFolder)
        {
            List<string> pdfReportsList = new List<string>();

            try
            {
                // Denied read permission or any exception gives an empty list.
                if (await _resource?.RequestStorageReadPermissions() == PermissionStatus.Granted)
                {
                    List<string> fileNameList = GetFileNamesFromExternalDataDirectory(subFolder);

                    foreach (string path in fileNameList)
                    {
                        // The extension must be lowercase ".pdf" exactly, so a ".PDF" file is
                        // skipped. The paths returned still have doubled backslashes.
                        if (Path.GetExtension(path).Equals(".pdf"))
                        {
                            pdfReportsList.Add(path);
                        }
                    }
                }
            }
            catch
            {
                pdfReportsList = new List<string>();
            }
            return pdfReportsList;
        }

        public async Task<(bool, string)> CreateDirectory(string path)
        {
            bool result = false;
            string resultMessage = string.Empty;
            try
            {
                // Returns (true, "") when the directory exists or was created, and (false, reason)
                // on denied permission or an exception.
                if (await _resource?.RequestStorageWritePermissions() == PermissionStatus.Granted)
                {
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    result = true;
                }
                else
                {
                    result = false;
                    resultMessage = "Write permissions not granted";
                }
            }
            catch (Exception exc)
            {
                result = false;
                resultMessage = exc.Message;
            }
            return (result, resultMessage);
        }


        public async Task<byte[]> ReadFileBytesByPathAsync(string filePath)
        {
            byte[] fileData = null;
            if (await _resource?.RequestStorageReadPermissions() == PermissionStatus.Granted)
            {
                // Undoes the backslash doubling from GetFileNamesFromExternalDataDirectory: a pair
                // becomes one backslash.
                if (filePath.Contains("\\"))
                {
                    filePath = filePath.Replace("\\\\", "\\");
                }

                if (File.Exists(filePath))
                {
                    fileData = File.ReadAllBytes(filePath);
                }
                else
                {
                    // Null means the file is missing; null is also returned when read permission
                    // is denied.
                    return null;
                }
            }
            return fileData;
        }

        public ResponseStatus DeletePdfScanReportByName(string fileName)
        {
            // Accepts paths in the doubled-backslash form returned by the listing methods.
            if (fileName.Contains("\\"))
            {
                fileName = fileName.Replace("\\\\", "\\");
            }

            if (File.Exists(fileName))
            {
                return DeleteFile(fileName);
            }
            return new ResponseStatus(-1, "File not found " + fileName);
        }

        public async Task<(byte[], string)> ReadFileInfoFromLocalStorageAsync(string id, string subDirectory, string contentType = "application/pdf")
        {
            byte[] fileData = null;
            string path = string.Empty;
            // Returns (null, "") when write permission is denied, and (null, path) when the path
            // resolves but the read gives no data.
            if (await _resource?.RequestStorageWritePermissions() == PermissionStatus.Granted)
            {
                path = _resource.GetAbsolutePathToLocalFile(id, subDirectory, "application/pdf");
                if (!(path == null) && !path.Equals(string.Empty))
                {
                    fileData = await ReadFileBytesByPathAsync(path);
                }
            }
            return (fileData, path);
        }
    }
}

// Stands in for the diagnostic storage service: keeps each posted record as a file.
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Servers.Web
{
    static class DiagStorage
    {
        static readonly object Lock = new();

        public static string Folder => WebServers.Env("STORAGE_DIR", Path.Combine(WebServers.Dir, "storage"));

        public static Resp Handle(Req r)
        {
            Directory.CreateDirectory(Folder);
            if (r.Method == "POST" && r.Path == "/Data")
            {
                JObject record;
                try { record = JObject.Parse(r.Text); } catch (Exception) { return Resp.Json(400, new { error = "body is not a JSON object" }); }
                if (record["Content"] == null || string.IsNullOrEmpty((string)record["ContentDescription"]))
                    return Resp.Json(400, new { error = "Content and ContentDescription are required" });
                string name;
                lock (Lock)
                {
                    int n = 0;
                    do name = $"{Safe(record["EntityId"])}-{Safe(record["VIN"])}-{n++}.json"; while (File.Exists(Path.Combine(Folder, name)));
                    File.WriteAllText(Path.Combine(Folder, name), r.Text);
                }
                return Resp.Json(200, new { stored = name });
            }
            return Resp.Json(404, new { error = "not found" });
        }

        static string Safe(JToken t) => string.Concat(((string)t ?? "none").Where(char.IsLetterOrDigit));
    }
}

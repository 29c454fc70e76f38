// Stands in for the VCI's own web server: upload.php takes an update package, index.php shows versions and update progress.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Servers.Web
{
    public static class VciWeb
    {
        static readonly object Lock = new();
        static readonly string[] SoftwareStages = { "Verifying Update Package", "Decrypting Update Package", "Performing Update", "Reboot to finalize update" };
        static (string Kind, string Version, DateTime Start)? _update;
        static DateTime _failureUntil;

        static string _scanToolVersion = "23.2.2521.1";
        public static string UpdateAgentVersion { get; set; } = WebServers.Env("VCI_UPDATE_AGENT_VERSION", "4.0.4F");
        /// <summary>The ScanTool version installed (an update finished by now counts): the VCI's TCP side reports it too.</summary>
        public static string ScanToolVersion { get { lock (Lock) { AgentStatus(); return _scanToolVersion; } } }

        static double Step => double.Parse(WebServers.Env("VCI_UPDATE_STEP_SECONDS", "3"), CultureInfo.InvariantCulture);

        /// <summary>The update agent's status now, or null while the VCI reboots after an update.</summary>
        static string AgentStatus()
        {
            if (_update is { } u)
            {
                string[] stages = u.Kind == "firmware" ? Enumerable.Repeat("Performing Update", 5).ToArray() : SoftwareStages;
                double steps = (DateTime.UtcNow - u.Start).TotalSeconds / Step;
                if (steps < stages.Length) return stages[(int)steps];
                if (steps < stages.Length + 2) return null;
                if (u.Kind == "firmware") UpdateAgentVersion = u.Version; else _scanToolVersion = u.Version;
                _update = null;
            }
            return DateTime.UtcNow < _failureUntil ? "Digital Signature Failure" : "Normal";
        }

        public static Resp Handle(Req r)
        {
            lock (Lock)
            {
                string status = AgentStatus();
                if (status == null) return Resp.Html(503, "<html><body>Rebooting to finalize update</body></html>");
                if ((r.Method == "GET" || r.Method == "HEAD") && (r.Path == "/" || r.Path == "/index.php")) return Resp.Html(200, Page(status));
                if (r.Method == "HEAD" && r.Path == "/upload.php") return Resp.Html(200, "");
                if (r.Method != "POST" || r.Path != "/upload.php") return Resp.Html(404, "<html><body>Not Found</body></html>");
                if (_update != null) return Resp.Html(503, "<html><body>Update in progress</body></html>");
                byte[] file = FilePart(r, "fileToUpload");
                if (file == null || file.Length == 0) return Resp.Html(400, "<html><body>No file was uploaded.</body></html>");
                var package = Package.Read(file);
                if (package == null) _failureUntil = DateTime.UtcNow.AddSeconds(5 * Step);
                else _update = (package.Value.Kind, package.Value.Version, DateTime.UtcNow);
                return Resp.Html(200, $"<html><body>The file has been uploaded ({file.Length} bytes).</body></html>");
            }
        }

        static string Page(string agentStatus) =>
            "<html><body><table>" +
            $"<tr><th>Serial Number : {Vci.VciVehicle.ProcessSerial}</th></tr>" +
            $"<tr><td>Web Server</td><td>3.0.6F</td><td>Loaded</td></tr>" +
            $"<tr><td>Update Agent</td><td>{UpdateAgentVersion}</td><td>{agentStatus}</td></tr>" +
            $"<tr><td>ScanTool</td><td>{_scanToolVersion}</td><td>Loaded</td></tr>" +
            $"<tr><td>Diagnostic Firmware</td><td>3.8.0F</td><td>Loaded</td></tr>" +
            "</table></body></html>";

        /// <summary>The body of the multipart/form-data part with the given field name, or null.</summary>
        static byte[] FilePart(Req r, string field)
        {
            var m = Regex.Match(r.Headers["Content-Type"] ?? "", "boundary=\"?([^\";]+)\"?");
            if (!m.Success) return null;
            byte[] delimiter = Encoding.ASCII.GetBytes("--" + m.Groups[1].Value);
            var body = r.Body.AsSpan();
            int pos = body.IndexOf(delimiter);
            while (pos >= 0)
            {
                body = body.Slice(pos + delimiter.Length);
                int headerEnd = body.IndexOf("\r\n\r\n"u8), next = body.IndexOf(delimiter);
                if (headerEnd < 0 || next < headerEnd) return null;
                if (Encoding.UTF8.GetString(body[..headerEnd]).Contains($"name=\"{field}\"")) return body[(headerEnd + 4)..(next - 2)].ToArray();
                pos = next;
            }
            return null;
        }
    }
}

// Stands in for the web services the app calls (AEWS, secure gateway, diagnostic storage, VCI cloud) and the VCI's own web server, on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;

namespace Servers.Web
{
    public record Req(string Method, string Path, NameValueCollection Query, NameValueCollection Headers, byte[] Body, string Authority)
    {
        public string Text => Encoding.UTF8.GetString(Body);
        public NameValueCollection Form => HttpUtility.ParseQueryString(Text);
    }

    public record Resp(int Status, byte[] Body, string Type = "application/json")
    {
        public static Resp Json(int status, object o) => new(status, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(o)));
        public static Resp Html(int status, string s) => new(status, Encoding.UTF8.GetBytes(s), "text/html");
    }

    public static class WebServers
    {
        static readonly List<HttpListener> Listeners = new();

        /// <summary>The app-side settings (env var -> value) that point the app at these stand-ins.</summary>
        public static Dictionary<string, string> Settings { get; } = new();

        internal static string Dir => Env("STANDIN_DIR", Path.Combine(Path.GetTempPath(), "servers-standin"));

        internal static string Env(string name, string def) => Environment.GetEnvironmentVariable(name) is { Length: > 0 } v ? v : def;

        internal static Dictionary<string, string> Users(string env, string def)
        {
            var users = new Dictionary<string, string>();
            foreach (var pair in Env(env, def).Split(',', StringSplitOptions.RemoveEmptyEntries))
                users[pair.Split(':')[0]] = pair.Substring(pair.IndexOf(':') + 1);
            return users;
        }

        public static void Start()
        {
            Settings["AEWS_BASE_URL"] = Listen("AEWS_PORT", 5081, Aews.Handle);
            Settings["SECURE_GATEWAY_URL"] = Listen("SECURE_GATEWAY_PORT", 5082, SecureGateway.Handle);
            Settings["GC_SERVICE_URL"] = Listen("STORAGE_PORT", 5083, DiagStorage.Handle) + "/Data";
            Settings["VCI_CLOUD_URL"] = VciCloud.Start(Listen("VCI_CLOUD_PORT", 5084, VciCloud.Handle));
            Settings["VCI_WIFI_ADDRESS"] = Settings["VCI_RNDIS_ADDRESS"] = Listen("VCI_WEB_PORT", 5085, VciWeb.Handle).Substring("http://".Length);
            Settings["JALVORIX_HOST_PACKAGE_FILES"] = Path.GetDirectoryName(VciCloud.CredentialsFile);
            foreach (var kv in Settings) Console.WriteLine($"{kv.Key}={kv.Value}");
            Console.WriteLine($"GoogleCloudAccountCredentials.json={VciCloud.CredentialsFile}");
            Console.WriteLine($"vci_firmware/upgrade-package.pkg={VciCloud.FirmwareFile}");
        }

        public static void Stop()
        {
            foreach (var l in Listeners) l.Close();
            Listeners.Clear();
        }

        static string Listen(string portVar, int defaultPort, Func<Req, Resp> handler)
        {
            int port = int.Parse(Env(portVar, defaultPort.ToString()));
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Listeners.Add(listener);
            _ = Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await listener.GetContextAsync(); } catch { break; }
                    _ = Task.Run(() => Serve(context, handler));
                }
            });
            return $"http://127.0.0.1:{port}";
        }

        static void Serve(HttpListenerContext c, Func<Req, Resp> handler)
        {
            Resp r;
            try
            {
                var body = new MemoryStream();
                c.Request.InputStream.CopyTo(body);
                string raw = c.Request.RawUrl ?? "/";
                int q = raw.IndexOf('?');
                string path = Regex.Replace(Uri.UnescapeDataString(q < 0 ? raw : raw[..q]), "/{2,}", "/");
                r = handler(new Req(c.Request.HttpMethod, path, HttpUtility.ParseQueryString(q < 0 ? "" : raw[(q + 1)..]),
                    c.Request.Headers, body.ToArray(), c.Request.Url!.Authority));
            }
            catch (Exception e) { r = Resp.Json(500, new { error = e.Message }); }
            Console.WriteLine($"{c.Request.HttpMethod} {c.Request.Url!.Authority}{c.Request.RawUrl} -> {r.Status}");
            try
            {
                c.Response.StatusCode = r.Status;
                c.Response.ContentType = r.Type;
                c.Response.ContentLength64 = r.Body.Length;
                if (c.Request.HttpMethod != "HEAD") c.Response.OutputStream.Write(r.Body);
                c.Response.Close();
            }
            catch (Exception) { c.Response.Abort(); }
        }
    }
}

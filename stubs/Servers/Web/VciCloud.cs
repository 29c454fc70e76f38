// Stands in for the VCI cloud version service, its package downloads and the OIDC token endpoint of its service account.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servers.Web
{
    static class VciCloud
    {
        static readonly RSA AccountKey = RSA.Create(2048), IssuerKey = RSA.Create(2048);
        static readonly string AccountEmail = "vci-update@standin.iam.example", KeyId = Convert.ToHexString(RandomNumberGenerator.GetBytes(20)).ToLowerInvariant();
        static readonly byte[] UrlKey = RandomNumberGenerator.GetBytes(32);
        static string _tokenUri;

        public static string PackagesFolder => WebServers.Env("VCI_PACKAGES_DIR", Path.Combine(WebServers.Dir, "packages"));
        public static string CredentialsFile => Path.Combine(WebServers.Dir, "app-files", "GoogleCloudAccountCredentials.json");
        public static string FirmwareFile => Path.Combine(WebServers.Dir, "app-files", "vci_firmware", "upgrade-package.pkg");

        /// <summary>Writes the service-account file (a fresh key, token_uri pointing here), the firmware package and,
        /// when the packages folder holds none, the packages of VCI_VERSIONS; returns the service URL.</summary>
        public static string Start(string baseUrl)
        {
            _tokenUri = baseUrl + "/token";
            Directory.CreateDirectory(Path.GetDirectoryName(FirmwareFile)!);
            File.WriteAllText(CredentialsFile, JsonConvert.SerializeObject(new
            {
                type = "service_account", project_id = "standin", private_key_id = KeyId, private_key = AccountKey.ExportPkcs8PrivateKeyPem(),
                client_email = AccountEmail, client_id = "1", token_uri = _tokenUri
            }, Formatting.Indented));
            File.WriteAllBytes(FirmwareFile, Package.Make("firmware", "4.1.0F"));
            Directory.CreateDirectory(PackagesFolder);
            if (!Directory.GetFiles(PackagesFolder, "*.pkg").Any())
                foreach (var v in WebServers.Env("VCI_VERSIONS", "23.2.2521.1,24.1.3105.2").Split(','))
                    File.WriteAllBytes(Path.Combine(PackagesFolder, v + ".pkg"), Package.Make("software", v));
            return baseUrl + "/VCIVersion";
        }

        static string[] Versions => Directory.GetFiles(PackagesFolder, "*.pkg").Select(Path.GetFileNameWithoutExtension)
            .OrderBy(v => Version.TryParse(v, out var x) ? x : new Version()).ToArray();

        public static Resp Handle(Req r)
        {
            if (r.Method == "POST" && r.Path == "/token") return Token(r.Form);
            if (r.Method != "GET" || !r.Path.StartsWith("/VCIVersion/")) return Resp.Json(404, new { error = "not found" });
            string path = r.Path.Substring("/VCIVersion".Length);
            if (path.StartsWith("/download/"))
            {
                string file = Path.GetFileName(path), expires = r.Query["expires"] ?? "0";
                bool valid = r.Query["signature"] == Sign(file, expires) && long.Parse(expires) > DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                if (!valid) return Resp.Json(403, new { error = "SignatureDoesNotMatch or expired" });
                string full = Path.Combine(PackagesFolder, file);
                return File.Exists(full) ? new Resp(200, File.ReadAllBytes(full), "application/octet-stream") : Resp.Json(404, new { error = "NoSuchKey" });
            }
            if (!Authorized(r)) return Resp.Json(401, new { error = "unauthorized" });
            string active = Versions.LastOrDefault() ?? "";
            switch (path)
            {
                case "/version/active": return Resp.Json(200, new { Version = active });
                case "/version/list": return Resp.Json(200, new { VersionList = Versions });
                case "/version/url":
                    string version = r.Query["version"] ?? active;
                    if (!Versions.Contains(version)) return Resp.Json(404, new { error = "version " + version + " not found" });
                    string name = version + ".pkg", exp = DateTimeOffset.UtcNow.AddMinutes(15).ToUnixTimeSeconds().ToString();
                    string url = $"http://{r.Authority}/VCIVersion/download/{Uri.EscapeDataString(name)}?expires={exp}&signature={Sign(name, exp)}";
                    return Resp.Json(200, new { Version = version, SignedUrl = url });
            }
            return Resp.Json(404, new { error = "not found" });
        }

        static string Sign(string file, string expires) => Convert.ToHexString(HMACSHA256.HashData(UrlKey, Encoding.UTF8.GetBytes(file + "\n" + expires)));

        /// <summary>A bearer id token this stand-in issued, unexpired, for this service's audience.</summary>
        static bool Authorized(Req r)
        {
            string auth = r.Headers["Authorization"] ?? "";
            if (!auth.StartsWith("Bearer ")) return false;
            var claims = Jwt.Verify(auth.Substring(7), IssuerKey);
            return claims != null && (string)claims["aud"] == $"http://{r.Authority}/VCIVersion" && (long)claims["exp"] > DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        /// <summary>The OAuth JWT-bearer grant: a signed assertion from the service account in, an id token for its target audience out.
        /// Google.Apis.Auth addresses the assertion to Google's token URL whatever the token_uri, so that audience counts too.</summary>
        static Resp Token(System.Collections.Specialized.NameValueCollection form)
        {
            if (form["grant_type"] != "urn:ietf:params:oauth:grant-type:jwt-bearer")
                return Resp.Json(400, new { error = "unsupported_grant_type", error_description = "Invalid grant_type" });
            var claims = Jwt.Verify(form["assertion"] ?? "", AccountKey);
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            string problem = claims == null ? "Invalid JWT Signature." : (string)claims["iss"] != AccountEmail ? "Invalid issuer"
                : !new[] { _tokenUri, "https://oauth2.googleapis.com/token" }.Contains((string)claims["aud"]) ? "Invalid JWT audience" : (long?)claims["exp"] < now ? "Invalid JWT: token expired"
                : string.IsNullOrEmpty((string)claims["target_audience"]) ? "Missing target_audience" : null;
            if (problem != null) return Resp.Json(400, new { error = "invalid_grant", error_description = problem });
            string idToken = Jwt.Sign(new JObject
            {
                ["iss"] = _tokenUri, ["aud"] = claims["target_audience"], ["azp"] = AccountEmail, ["email"] = AccountEmail,
                ["sub"] = "1", ["iat"] = now, ["exp"] = now + 3600
            }, IssuerKey);
            return Resp.Json(200, new { id_token = idToken });
        }
    }

    /// <summary>RS256 JSON web tokens.</summary>
    static class Jwt
    {
        static string B64(byte[] b) => Convert.ToBase64String(b).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        static byte[] UnB64(string s) => Convert.FromBase64String(s.Replace('-', '+').Replace('_', '/').PadRight(s.Length + (4 - s.Length % 4) % 4, '='));

        public static string Sign(JObject claims, RSA key)
        {
            string data = B64(Encoding.UTF8.GetBytes("{\"alg\":\"RS256\",\"typ\":\"JWT\"}")) + "." + B64(Encoding.UTF8.GetBytes(claims.ToString(Formatting.None)));
            return data + "." + B64(key.SignData(Encoding.UTF8.GetBytes(data), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
        }

        public static JObject Verify(string jwt, RSA key)
        {
            var parts = jwt.Split('.');
            try
            {
                if (parts.Length != 3 || (string)JObject.Parse(Encoding.UTF8.GetString(UnB64(parts[0])))["alg"] != "RS256") return null;
                bool ok = key.VerifyData(Encoding.UTF8.GetBytes(parts[0] + "." + parts[1]), UnB64(parts[2]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                return ok ? JObject.Parse(Encoding.UTF8.GetString(UnB64(parts[1]))) : null;
            }
            catch (Exception) { return null; }
        }
    }

    /// <summary>The VCI package format of these stand-ins: a header line, a body, and an HMAC signature line.</summary>
    public static class Package
    {
        static readonly byte[] SigningKey = SHA256.HashData(Encoding.UTF8.GetBytes("stand-in VCI package signing key"));
        const int SigLength = 69; // "\nSIG " + 64 hex digits

        public static byte[] Make(string kind, string version)
        {
            byte[] content = Encoding.UTF8.GetBytes($"VCIPKG {kind} {version}\n").Concat(RandomNumberGenerator.GetBytes(32 * 1024)).ToArray();
            return content.Concat(Encoding.UTF8.GetBytes("\nSIG " + Convert.ToHexString(HMACSHA256.HashData(SigningKey, content)))).ToArray();
        }

        /// <summary>(kind, version) of a package whose signature holds, or null.</summary>
        public static (string Kind, string Version)? Read(byte[] package)
        {
            int newline = Array.IndexOf(package, (byte)'\n');
            if (package.Length < SigLength + 1 || newline < 0) return null;
            var content = package.AsSpan(0, package.Length - SigLength);
            string sig = Encoding.UTF8.GetString(package, package.Length - SigLength, SigLength);
            if (sig != "\nSIG " + Convert.ToHexString(HMACSHA256.HashData(SigningKey, content))) return null;
            var header = Encoding.UTF8.GetString(package, 0, newline).Split(' ');
            return header.Length == 3 && header[0] == "VCIPKG" ? (header[1], header[2]) : null;
        }
    }
}

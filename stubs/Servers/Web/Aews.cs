// Stands in for the AEWS web service: authorize, logout and RetrieveInformation (VIN decode, 16-byte unlock keys).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servers.Web
{
    static class Aews
    {
        static readonly Dictionary<string, string> Users = WebServers.Users("AEWS_USERS", "tech@jalvorix.test:vci-secret");
        static readonly ConcurrentDictionary<string, (string User, DateTime Expires)> Tokens = new();
        static readonly Dictionary<string, string> Makes = new(Vci.VciVehicle.Wmi) // the VCI's own, and those only AEWS knows
        { ["1FM"] = "Ford", ["3FA"] = "Ford", ["1GC"] = "Chevrolet", ["1GT"] = "GMC", ["1C6"] = "Ram", ["1N4"] = "Nissan", ["WVW"] = "Volkswagen" };

        public static Resp Handle(Req r)
        {
            switch (r.Method + " " + r.Path.TrimEnd('/'))
            {
                case "POST /api/v1/authorize":
                    var form = r.Form;
                    if (form["grant_type"] != "password" || string.IsNullOrEmpty(form["username"]))
                        return Resp.Json(400, new { errorCode = 400, errorDesc = "unsupported_grant_type or missing username" });
                    if (!Users.TryGetValue(form["username"], out var pass) || pass != form["password"])
                        return Resp.Json(401, new { errorCode = 401, errorDesc = "The user name or password is incorrect." });
                    const int lease = 3600;
                    string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
                    var now = DateTime.UtcNow;
                    Tokens[token] = (form["username"], now.AddSeconds(lease));
                    return Resp.Json(200, new Dictionary<string, object>
                    {
                        ["access_token"] = token, ["token_type"] = "bearer", ["expires_in"] = lease, ["userName"] = form["username"],
                        [".issued"] = now.ToString("R"), [".expires"] = now.AddSeconds(lease).ToString("R")
                    });
                case "GET /api/v1/Account/Logout":
                    return User(r, out token) == null ? Denied() : (Tokens.TryRemove(token, out _) ? new Resp(200, Array.Empty<byte>()) : Denied());
                case "POST /api/v1/GiottoRequest/RetrieveInformation":
                    if (User(r, out _) == null) return Denied();
                    var request = JObject.Parse(r.Text);
                    string command = (string)request["command"];
                    var payload = request["payload"] as JObject ?? new JObject();
                    return command switch
                    {
                        "decode_vin" => DecodeVin(command, payload),
                        "ford_security" => UnlockKey(command, payload),
                        _ => Answer(command, "error", "Unknown command " + command, null)
                    };
            }
            return Resp.Json(404, new { Message = "No HTTP resource was found that matches the request URI." });
        }

        static Resp Denied() => Resp.Json(401, new { Message = "Authorization has been denied for this request." });

        static string User(Req r, out string token)
        {
            string auth = r.Headers["Authorization"] ?? "";
            token = auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? auth.Substring(7).Trim() : "";
            return Tokens.TryGetValue(token, out var t) && t.Expires > DateTime.UtcNow ? t.User : null;
        }

        static Resp Answer(string command, string status, string message, object payload) =>
            Resp.Json(200, new { command, status, message, version = "1", payload });

        static Resp DecodeVin(string command, JObject p)
        {
            string vin = ((string)p["VIN"] ?? "").Trim().ToUpperInvariant();
            if (!VinValid(vin)) return Answer(command, "error", "The provided VIN is invalid!", null);
            int year = Vci.VciVehicle.DecodeYear(vin);
            string make = Makes.GetValueOrDefault(vin[..3]) ?? (string)p["Make"] ?? "";
            // The payload goes out as a JSON string inside the reply, as the client reads it.
            return Answer(command, "success", "", JsonConvert.SerializeObject(new
            {
                make, model = "", year = year.ToString(), engine_type = "", transmission = "", product_line = "", transfer_case = ""
            }));
        }

        static bool VinValid(string vin)
        {
            const string letters = "ABCDEFGHJKLMNPRSTUVWXYZ", values = "12345678123457923456789";
            int[] weights = { 8, 7, 6, 5, 4, 3, 2, 10, 0, 9, 8, 7, 6, 5, 4, 3, 2 };
            if (vin.Length != 17 || vin.Any(c => !char.IsDigit(c) && !letters.Contains(c))) return false;
            if (vin[0] < '1' || vin[0] > '5') return true; // the check digit is only required for North American VINs
            int sum = vin.Select((c, i) => (char.IsDigit(c) ? c - '0' : values[letters.IndexOf(c)] - '0') * weights[i]).Sum();
            int check = sum % 11;
            return vin[8] == (check == 10 ? 'X' : (char)('0' + check));
        }

        static Resp UnlockKey(string command, JObject p)
        {
            var seed = new List<byte>();
            foreach (var s in p["seedValue"] as JArray ?? new JArray())
            {
                if (!byte.TryParse((string)s, System.Globalization.NumberStyles.HexNumber, null, out byte b))
                    return Answer(command, "error", "Invalid seed value " + s, null);
                seed.Add(b);
            }
            if (seed.Count == 0) return Answer(command, "error", "Missing seed value", null);
            return Answer(command, "success", "", new { keyValue = FordKey(p, seed.ToArray()) });
        }

        /// <summary>The module's 16-byte unlock key for this seed, as hex strings; the VCI stand-in checks the key it is given against it.</summary>
        internal static List<string> FordKey(JObject p, byte[] seed) =>
            HMACSHA256.HashData(Encoding.UTF8.GetBytes($"{p["ecuPartNumber"]}|{p["vehicleSystem"]}|{p["vehicleYear"]}"), seed).Take(16).Select(b => b.ToString("X")).ToList();
    }
}

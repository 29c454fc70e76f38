// Stands in for the secure gateway sign-in service: /autoauth/login, logout, refresh, ADinitiate and ADrequest.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Servers.Web
{
    static class SecureGateway
    {
        static readonly Dictionary<string, string> Users = WebServers.Users("SECURE_GATEWAY_USERS", "iss_user:iss_pass");
        static readonly ConcurrentDictionary<string, (string User, DateTime Expires, string Refresh)> Tokens = new();
        static readonly ConcurrentDictionary<string, string> Refreshes = new(); // refresh token -> user
        static readonly ConcurrentDictionary<string, (string User, JObject Init)> Sessions = new();
        static readonly byte[] ServerKey = RandomNumberGenerator.GetBytes(32);
        static readonly string[] InitFields = { "oemID", "ecuPKIUUID", "ecuSN", "vin", "toolMfgUUID", "toolModelUUID", "toolSerial" };

        static byte[] OemBuffer(JObject init) => HMACSHA256.HashData(ServerKey, Encoding.UTF8.GetBytes(string.Join("|", InitFields.Select(f => (string)init[f])) + "|" + init["policyType"]));

        /// <summary>The gateway's answer to a module's challenge in the session this ADinitiate body opens; the VCI stand-in checks the answer it is given against it.</summary>
        internal static string ChallengeResponse(JObject init, byte[] challenge) => Convert.ToHexString(HMACSHA256.HashData(OemBuffer(init), challenge));

        static Resp Error(int code) => Resp.Json(450, new { errorCode = code, errorDesc = ErrorText[code] });

        static readonly Dictionary<int, string> ErrorText = new()
        {
            [1] = "Expected API parameters were missing!", [2] = "User authentication failed!", [3] = "Refresh of user authentication token failed!",
            [9] = "The provided session ID is invalid!", [10] = "The provided VIN is invalid!", [11] = "The challenge parameter is invalid!"
        };

        public static Resp Handle(Req r)
        {
            JObject body = new();
            try { if (r.Method == "POST") body = JObject.Parse(r.Text); }
            catch (Exception) { return Resp.Json(400, new { errorCode = 400, errorDesc = "The request was malformed" }); }
            string route = r.Method + " " + r.Path;
            if (route == "POST /autoauth/login")
            {
                string user = (string)body["username"], pass = (string)body["password"];
                if (string.IsNullOrEmpty(user) || pass == null) return Error(1);
                return Users.TryGetValue(user, out var p) && p == pass ? Issue(user) : Error(2);
            }
            if (route == "POST /autoauth/refresh")
            {
                string refresh = (string)body["RefreshToken"] ?? "";
                if (!Refreshes.TryRemove(refresh, out var user)) return Error(3);
                foreach (var t in Tokens.Where(t => t.Value.Refresh == refresh).Select(t => t.Key).ToList()) Tokens.TryRemove(t, out _);
                return Issue(user);
            }
            string token = (r.Headers["Authorization"] ?? "").Replace("Bearer ", "").Trim();
            if (!Tokens.TryGetValue(token, out var login) || login.Expires < DateTime.UtcNow)
                return Resp.Json(401, new { errorCode = 401, errorDesc = "The JWT token is invalid or expired" });
            switch (route)
            {
                case "GET /autoauth/logout":
                    Tokens.TryRemove(token, out _);
                    Refreshes.TryRemove(login.Refresh, out _);
                    foreach (var s in Sessions.Where(s => s.Value.User == login.User).Select(s => s.Key).ToList()) Sessions.TryRemove(s, out _);
                    return Resp.Json(200, new { });
                case "POST /autoauth/ADinitiate":
                    if (InitFields.Any(f => string.IsNullOrEmpty((string)body[f]))) return Error(1);
                    if (((string)body["vin"]).Length != 17) return Error(10);
                    string sessionID = Guid.NewGuid().ToString();
                    Sessions[sessionID] = (login.User, body);
                    return Resp.Json(200, new { oemBuffer = Convert.ToHexString(OemBuffer(body)), sessionID });
                case "POST /autoauth/ADrequest":
                    string sid = (string)body["sessionID"] ?? "";
                    if (!Sessions.TryGetValue(sid, out var session) || session.User != login.User) return Error(9);
                    byte[] challenge;
                    try { challenge = Convert.FromHexString((string)body["ecuChallenge"] ?? ""); } catch (FormatException) { return Error(11); }
                    if (challenge.Length == 0) return Error(11);
                    return Resp.Json(200, new { sgwChallengeResponse = ChallengeResponse(session.Init, challenge), sessionID = sid });
            }
            return Resp.Json(404, new { errorCode = 404, errorDesc = "Not found" });
        }

        static Resp Issue(string user)
        {
            int expires = int.Parse(WebServers.Env("SECURE_GATEWAY_EXPIRES_SECONDS", "3600"));
            string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32)), refresh = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
            Tokens[token] = (user, DateTime.UtcNow.AddSeconds(expires), refresh);
            Refreshes[refresh] = user;
            return Resp.Json(200, new { IdToken = token, ExpiresIn = expires, RefreshToken = refresh });
        }
    }
}

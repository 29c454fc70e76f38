// Stands in for the AE VCI (vehicle communication interface): JSON lines over TCP on 127.0.0.1, as its Bluetooth/Wi-Fi link carries them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servers.Vci
{
    public class VciServer
    {
        public const string DefaultVin = "4T1B11HK5JU012345";
        readonly TcpListener _listener;
        volatile bool _stopped;
        VciSession _session;
        public int Port { get; }
        public VciVehicle Vehicle { get; }

        VciServer(int port, string vin)
        {
            Vehicle = new VciVehicle(vin ?? DefaultVin);
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "vci-accept" }.Start();
        }

        /// <summary>Starts the VCI on 127.0.0.1:port (0 picks a free port); one client at a time, accepted again after it leaves.</summary>
        public static VciServer Start(int port, string vin = null) => new VciServer(port, vin);

        void AcceptLoop()
        {
            while (!_stopped)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); } catch { return; }
                _session = new VciSession(client, Vehicle);
                _session.Run();
            }
        }

        /// <summary>Drops the current client, as a VCI pulled out of the vehicle would.</summary>
        public void DropClient() => _session?.Close();

        public void Stop() { _stopped = true; _listener.Stop(); DropClient(); }
    }

    /// <summary>One client connection: reads commands, answers from the vehicle state, streams unsolicited messages.</summary>
    public partial class VciSession
    {
        readonly TcpClient _client; readonly NetworkStream _stream; readonly VciVehicle v;
        readonly object _writeLock = new(), _answerLock = new();
        readonly List<JObject> _answers = new();
        CancellationTokenSource _job, _test;
        Timer _streamTimer;
        VSystem _connected;
        readonly List<int> _active = new(); bool _paused;
        readonly Dictionary<int, int> _actuations = new(); int _actuationRun;
        bool _issUnlocked;
        DateTime _lastRx = DateTime.UtcNow;

        public VciSession(TcpClient client, VciVehicle vehicle) { _client = client; _stream = client.GetStream(); v = vehicle; }

        public void Close() { try { _client.Close(); } catch { } }

        public void Run()
        {
            _streamTimer = new Timer(_ => StreamSensors(), null, 200, 200);
            var buf = new byte[16384]; var pending = new StringBuilder();
            try
            {
                int n;
                while ((n = _stream.Read(buf, 0, buf.Length)) > 0)
                {
                    pending.Append(Encoding.UTF8.GetString(buf, 0, n));
                    foreach (var line in TakeMessages(pending)) Dispatch(line);
                }
            }
            catch (Exception e) when (e is System.IO.IOException or ObjectDisposedException or SocketException) { }
            finally { _streamTimer.Dispose(); _job?.Cancel(); _test?.Cancel(); lock (_answerLock) Monitor.PulseAll(_answerLock); Close(); }
        }

        static IEnumerable<string> TakeMessages(StringBuilder pending)
        {
            var text = pending.ToString(); pending.Clear();
            var parts = text.Split('\n');
            for (int i = 0; i < parts.Length - 1; i++) if (parts[i].Trim().Length > 0) yield return parts[i].Trim();
            var rest = parts[^1];
            // A command sent without its line end is taken once it parses as a whole object.
            if (rest.TrimEnd().EndsWith("}") && TryParse(rest) != null) yield return rest.Trim(); else pending.Append(rest);
        }

        static JObject TryParse(string s) { try { return JObject.Parse(s); } catch { return null; } }

        void Dispatch(string line)
        {
            _lastRx = DateTime.UtcNow;
            var c = TryParse(line);
            string cmd = (string)c?["command"];
            lock (v) v.Log.Add($"{DateTime.UtcNow:yyyy-MM-dd HH:mm:ss.fff} RX {line}");
            if (cmd == null) { Send(new JObject { ["command"] = "unknown_command", ["result"] = "false", ["message"] = "Invalid JSON command" }); return; }
            try { Handle(cmd, c); }
            catch (Exception e) { Console.Error.WriteLine("VCI: " + e); Reply(cmd, "false", new JObject { ["message"] = e.Message }); }
        }

        void Send(JObject o)
        {
            var s = o.ToString(Formatting.None);
            if ((string)o["command"] != "update_sensor_value") lock (v) v.Log.Add($"{DateTime.UtcNow:yyyy-MM-dd HH:mm:ss.fff} TX {s}");
            var bytes = Encoding.UTF8.GetBytes(s + "\r\n");
            try { lock (_writeLock) _stream.Write(bytes, 0, bytes.Length); } catch { }
        }

        void Reply(string cmd, string result, JObject extra = null)
        {
            var o = new JObject { ["command"] = cmd, ["result"] = result };
            if (extra != null) o.Merge(extra);
            Send(o);
        }

        static string B(bool b) => b ? "true" : "false";

        /// <summary>Answers from the app (box answers, callback answers, test input) wait here for the job that asked.</summary>
        void Answer(JObject c) { lock (_answerLock) { _answers.Add(c); Monitor.PulseAll(_answerLock); } }

        JObject Ask(JObject prompt, string answerCmd, int ms, CancellationToken ct)
        {
            // Answers to an earlier prompt are stale once a new prompt goes out.
            if (prompt != null) { lock (_answerLock) _answers.RemoveAll(a => (string)a["command"] == answerCmd); Send(prompt); }
            var end = DateTime.UtcNow.AddMilliseconds(ms);
            lock (_answerLock)
                while (!ct.IsCancellationRequested && _client.Connected)
                {
                    var a = _answers.FirstOrDefault(x => (string)x["command"] == answerCmd);
                    if (a != null) { _answers.Remove(a); return a; }
                    var left = end - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero) return null;
                    Monitor.Wait(_answerLock, left < TimeSpan.FromMilliseconds(100) ? left : TimeSpan.FromMilliseconds(100));
                }
            return null;
        }

        JObject Box(string type, string title, string msg, bool wait, CancellationToken ct = default)
        {
            var o = new JObject { ["command"] = type, ["title"] = title, ["message"] = msg };
            if (wait) return Ask(o, "message_box_response", 5000, ct);
            Send(o); return null;
        }

        /// <summary>Runs a long job in the background so answers keep being read; interrupt_current_process cancels it.</summary>
        void Job(Action<CancellationToken> work, bool test = false)
        {
            var cts = new CancellationTokenSource();
            if (test) _test = cts; else _job = cts;
            Task.Run(() =>
            {
                try { work(cts.Token); }
                catch (Exception e) { Console.Error.WriteLine("VCI job: " + e); }
                finally { if (test) { if (_test == cts) _test = null; } else if (_job == cts) _job = null; }
            });
        }

        static void Pause(int ms, CancellationToken ct) => ct.WaitHandle.WaitOne(ms);
    }
}

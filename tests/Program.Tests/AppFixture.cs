using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using AndroidHost;
using JalvoRix;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Servers.Vci;
using Servers.Web;
using Xunit;

namespace Program.Tests;

// Starting the app is heavy (handlers patched, JIT) and MAUI's state is static: one app for all its tests, run alone.
[CollectionDefinition("App", DisableParallelization = true)]
public class AppCollection : ICollectionFixture<AppFixture> { }

/// <summary>The app started once through its own start classes (stubs/AndroidHost), with the VCI and web stand-ins on
/// 127.0.0.1; the tests play the page: events in through notifyCS, answers read from the notifyJS scripts.</summary>
public sealed class AppFixture : IDisposable
{
    readonly WebPage _page = new(TextWriter.Null);
    readonly List<string> _shown = new();
    public VciServer Vci { get; }
    public string HostDir { get; } = Path.Combine(Path.GetTempPath(), "apphost-" + Guid.NewGuid().ToString("N"));

    public AppFixture()
    {
        Vci = VciServer.Start(0);
        Environment.SetEnvironmentVariable("VCI_PORT", Vci.Port.ToString());
        Environment.SetEnvironmentVariable("JALVORIX_HOST_DIR", HostDir);
        Environment.SetEnvironmentVariable("STANDIN_DIR", Path.Combine(HostDir, "servers"));
        Environment.SetEnvironmentVariable("ANDROID_STORAGE_ROOT", Path.Combine(HostDir, "sd"));
        foreach (var port in new[] { "AEWS_PORT", "SECURE_GATEWAY_PORT", "STORAGE_PORT", "VCI_CLOUD_PORT", "VCI_WEB_PORT" })
            Environment.SetEnvironmentVariable(port, FreePort().ToString());
        WebServers.Start();
        foreach (var setting in WebServers.Settings) Environment.SetEnvironmentVariable(setting.Key, setting.Value);
        _page.Shown += line => { lock (_shown) _shown.Add(line); };
        if (!Host.Start<MainApplication, MainActivity>(Path.Combine(AppContext.BaseDirectory, "assets")).Wait(TimeSpan.FromSeconds(30)))
            throw new TimeoutException("the app did not start within 30s");
    }

    static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>Sends a page event (data as the page sends it: a string, or an object sent as its JSON) and returns the
    /// JSON of the first notifyJS('<answer>', ...) that the app shows after it.</summary>
    public async Task<string> Ask(string eventType, string eventName, object data = null, string answer = null, int seconds = 20)
    {
        int from;
        lock (_shown) from = _shown.Count;
        Send(eventType, eventName, data);
        return await WaitFor(answer ?? eventName, from, seconds);
    }

    public void Send(string eventType, string eventName, object data = null) =>
        _page.Send(JsonConvert.SerializeObject(new { eventType, eventName, data = data as string ?? (data == null ? "" : JsonConvert.SerializeObject(data)) }));

    /// <summary>Marks the lines shown so far, for a later WaitFor of a pushed event.</summary>
    public int Mark() { lock (_shown) return _shown.Count; }

    /// <summary>The JSON of the first notifyJS('<eventName>', ...) shown after the mark; for a "#..." eventName, the rest of
    /// the first host line that starts with it (and holds the given text, when one is given).</summary>
    public async Task<string> WaitFor(string eventName, int from, int seconds = 20, string holding = "")
    {
        string prefix = eventName.StartsWith('#') ? eventName : $"notifyJS('{eventName}',";
        var until = DateTime.UtcNow.AddSeconds(seconds);
        while (DateTime.UtcNow < until)
        {
            lock (_shown)
                if (_shown.Skip(from).FirstOrDefault(l => l.StartsWith(prefix) && l.Contains(holding)) is { } line)
                    return line[prefix.Length..^(prefix[0] == '#' ? 0 : 1)];
            await Task.Delay(50);
        }
        throw new TimeoutException($"no {eventName} within {seconds}s");
    }

    /// <summary>Waits for the first alert shown after the mark, taps its OK button and returns the alert's text.</summary>
    public async Task<string> Alert(int mark)
    {
        string line = await WaitFor("#alert ", mark);
        Dialogs.Tap("OK");
        return line;
    }

    public static JObject J(string answer) => JObject.Parse(answer);
    public static bool Ok(string answer) => (bool)J(answer)["result"];
    public static JToken Data(string answer) => J(answer)["data"];
    public static T Service<T>() => Application.Current!.Handler!.MauiContext!.Services.GetRequiredService<T>();

    /// <summary>Waits (up to the given time) until the condition, read on the main thread, holds.</summary>
    public static async Task Until(Func<bool> done, string what, int seconds = 10)
    {
        for (var end = DateTime.UtcNow.AddSeconds(seconds); !await MainThread.InvokeOnMainThreadAsync(done) && DateTime.UtcNow < end;) await Task.Delay(50);
        Assert.True(await MainThread.InvokeOnMainThreadAsync(done), what);
    }

    /// <summary>Waits until Shell shows a page of type T and returns it.</summary>
    public static async Task<T> Shown<T>() where T : Page
    {
        await Until(() => Shell.Current.CurrentPage is T, typeof(T).Name);
        return (T)await MainThread.InvokeOnMainThreadAsync(() => Shell.Current.CurrentPage);
    }

    public void Dispose()
    {
        WebServers.Stop();
        Vci.Stop();
        try { Directory.Delete(HostDir, true); } catch (Exception e) when (e is IOException or UnauthorizedAccessException) { }
    }
}

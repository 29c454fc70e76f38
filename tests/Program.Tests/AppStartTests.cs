using System;
using System.IO;
using System.Threading.Tasks;
using AndroidHost;
using JalvoRix;
using Microsoft.Maui.ApplicationModel;
using Xunit;

namespace Program.Tests;

// Starting the app is heavy (handlers patched, JIT): run alone, so the timing-bound tests of other classes are not slowed.
[CollectionDefinition(nameof(AppStartTests), DisableParallelization = true)]
[Collection(nameof(AppStartTests))]
public class AppStartTests
{
    [Fact]
    public async Task StartedAppAnswersPageEventThroughNotifyJS()
    {
        Environment.SetEnvironmentVariable("JALVORIX_HOST_DIR", Path.Combine(Path.GetTempPath(), "apphost-" + Guid.NewGuid().ToString("N")));
        var page = new WebPage(TextWriter.Null);
        var answer = new TaskCompletionSource<string>();
        page.Shown += line => { if (line.StartsWith("notifyJS('mod_get_app_version'")) answer.TrySetResult(line); };
        await Host.Start<MainApplication, MainActivity>(Path.Combine(AppContext.BaseDirectory, "assets")).WaitAsync(TimeSpan.FromSeconds(20));

        page.Send("""{"eventType":"settings","eventName":"mod_get_app_version","data":""}""");

        Assert.Contains(AppInfo.VersionString, await answer.Task.WaitAsync(TimeSpan.FromSeconds(10)));
    }
}

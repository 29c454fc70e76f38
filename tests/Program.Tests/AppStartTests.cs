using System.Threading.Tasks;
using AndroidHost;
using JalvoRix;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Xunit;

namespace Program.Tests;

[Collection("App")]
public class AppStartTests(AppFixture app)
{
    [Fact]
    public async Task StartedAppShowsMainPageAndAnswersPageEventThroughNotifyJS()
    {
        Assert.IsType<MainPage>(Assert.IsType<AppShell>(((Window)Host.Window!).Page).CurrentPage);

        Assert.Equal($$"""{"data":"{{AppInfo.VersionString}}","result":true,"errorMessage":""}""",
            await app.Ask("settings", "mod_get_app_version"));
    }
}

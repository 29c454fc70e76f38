using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content.PM;
using AndroidHost;
using JalvoRix;
using JalvoRix.Util;
using JalvoRix.Views.ProductWebViewPage;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Newtonsoft.Json.Linq;
using Xunit;
using static Program.Tests.AppFixture;

namespace Program.Tests;

/// <summary>Account, settings and profile; screen orientation; navigation.</summary>
[Collection("App")]
public class SettingsJobsTests(AppFixture app)
{
    [Fact]
    public async Task AccountVehicleListAndProfileAreStoredAndEmptyDataRemovesThem()
    {
        var account = new { userId = 7, username = "tech@shop.test", password = "pw" };
        await app.Ask("settings", "mod_set_account_info", account);
        Assert.Equal("tech@shop.test", (string)Data(await app.Ask("settings", "mod_get_account_info"))["username"]);
        Assert.Contains("\"pw\"", await new UserSettings().GetAccountInformationJsonAsync()); // in storage, not only in memory
        await app.Ask("settings", "mod_set_account_info", "");
        Assert.Equal(JTokenType.Null, Data(await app.Ask("settings", "mod_get_account_info")).Type);
        await app.Ask("settings", "mod_set_account_info", account);
        await app.Ask("settings", "mod_clear_account_info");
        Assert.Null(await new UserSettings().GetAccountInformationJsonAsync());

        await app.Ask("settings", "mod_set_previous_vehicle_list", new[] { new { vin = "4T1B11HK5JU012345" } });
        Assert.Equal("4T1B11HK5JU012345", (string)Data(await app.Ask("settings", "mod_get_previous_vehicle_list"))[0]["vin"]);
        await app.Ask("settings", "mod_set_previous_vehicle_list", "");
        Assert.Equal(JTokenType.Null, Data(await app.Ask("settings", "mod_get_previous_vehicle_list")).Type);

        int mark = app.Mark();
        await app.Ask("settings", "mod_set_user_profile", new { userBillableStatus = "billable", userDetails = new { userId = 42 }, userSiteDetails = new { siteId = 3, siteName = "Main St", city = "Springfield", state = "IL" } });
        Assert.Contains("\\\"City\\\":\\\"Springfield\\\"", await app.WaitFor("mod_post_gcp_log_event", mark));
        Assert.Equal(42, (int)Data(await app.Ask("settings", "mod_get_user_profile"))["userDetails"]["userId"]);
        await app.Ask("settings", "mod_set_user_profile", "");
        Assert.Equal(JTokenType.Null, Data(await app.Ask("settings", "mod_get_user_profile")).Type);
    }

    [Fact]
    public async Task DiagnosticsSettingsKeepOneScanModeAndNicknameOnlyForAnAddress()
    {
        string before = Data(await app.Ask("settings", "mod_get_diagnostics_settings")).ToString();
        try
        {
            await app.Ask("settings", "mod_set_diagnostics_settings", new { parameterUnits = "Metric", isQuickScanEnabled = true, isManualScanEnabled = true, defaultDevice = new { Address = "00:11:22:33:44:55", Nickname = "Bay 3" } });
            var settings = Data(await app.Ask("settings", "mod_get_diagnostics_settings"));
            Assert.Equal(("Metric", false, true), ((string)settings["parameterUnits"], (bool)settings["isQuickScanEnabled"], (bool)settings["isManualScanEnabled"]));
            Assert.Equal("Bay 3", Service<ObdDeviceSettings>().GetDeviceNickName("00:11:22:33:44:55", ""));
            await app.Ask("settings", "mod_set_diagnostics_connection_mode", new { isQuickScanEnabled = true });
            Assert.Equal((true, false), (new DiagSettings().DiagnosticSettings.isQuickScanEnabled, new DiagSettings().DiagnosticSettings.isManualScanEnabled));

            await app.Ask("settings", "mod_set_diagnostics_settings", new { defaultDevice = new { Address = "", Nickname = "No address" } });
            Assert.Equal("none", Service<ObdDeviceSettings>().GetDeviceNickName("", "none"));
        }
        finally { await app.Ask("settings", "mod_set_diagnostics_settings", before); }
    }

    [Fact]
    public async Task DeviceInfoSandboxFlyoutAndToast()
    {
        Assert.Equal("android", (string)Data(await app.Ask("settings", "mod_get_device_info"))["devicePlatform"]);

        var shell = (AppShell)Shell.Current;
        int mark = app.Mark();
        await app.Ask("settings", "mod_toggle_sandbox_state");
        Assert.Equal("Flyout", await app.WaitFor("#flyout ", mark));
        Assert.True(shell.IsSandboxEnabled);
        mark = app.Mark();
        await app.Ask("settings", "mod_toggle_sandbox_state");
        Assert.Equal("Disabled", await app.WaitFor("#flyout ", mark));

        mark = app.Mark();
        app.Send("settings", "mod_show_toast_message", new { Title = "Saved", Message = "Report saved", Severity = "success", Duration = 2000 });
        Assert.Equal("Saved: Report saved [OK]", await app.WaitFor("#alert ", mark));
        Dialogs.Tap("OK");
        Assert.Contains("\"result\":true", await app.WaitFor("mod_show_toast_message", mark));
        Assert.Contains("\"result\":false", await app.Ask("settings", "mod_show_toast_message", "not json"));
    }

    [Fact]
    public async Task OrientationRequestsSetTheActivityOrientation()
    {
        async Task<ScreenOrientation> After(string eventName)
        {
            await app.Ask("settings", eventName);
            return MainActivity.Activity!.RequestedOrientation;
        }
        Assert.Equal(ScreenOrientation.Landscape, await After("mod_set_device_orientation_landscape"));
        Assert.Equal(ScreenOrientation.Locked, await After("mod_lock_device_orientation"));
        Assert.Equal(ScreenOrientation.Portrait, await After("mod_set_device_orientation_portrait"));
        await After("mod_set_device_orientation_landscape");
        Assert.Equal(ScreenOrientation.Portrait, await After("mod_reset_device_orientation")); // a phone
        Assert.Equal(ScreenOrientation.Unspecified, await After("mod_unlock_device_orientation"));
    }

    [Fact]
    public async Task AppLinkIsHandedOnceAndDeviceUuidIsKept()
    {
        Host.OpenAppLink(new Uri("https://app.jalvorix.test/open?vin=4T1B11HK5JU012345"));
        await Until(() => App.AppLinkUri != null, "app link");
        Assert.Equal("https://app.jalvorix.test/open?vin=4T1B11HK5JU012345", (string)Data(await app.Ask("app_navigation", "conn_post_app_link_uri")));
        Assert.Equal(JTokenType.Null, Data(await app.Ask("app_navigation", "conn_post_app_link_uri")).Type);

        string uuid = (string)Data(await app.Ask("app_navigation", "navigation_set_uuid"));
        Assert.Matches("^and-[0-9a-f-]{36}$", uuid);
        Assert.Equal(uuid, (string)Data(await app.Ask("app_navigation", "navigation_set_uuid")));
    }

    [Fact]
    public async Task ProductPagesOpenTheirUrlAndCloseBackToMainPage()
    {
        foreach (var (title, route, type) in new[] { ("Quotes", "Quotes", typeof(QuotesWebViewPage)), ("Help", "ProductWebView", typeof(ProductWebViewPage)) })
        {
            int mark = app.Mark();
            app.Send("app_navigation", title == "Help" ? "navigation_open_url" : "navigation_open_product", new { Title = title, Url = "http://127.0.0.1/" + title });
            Assert.Equal($"//MainPage/{route}", await app.WaitFor("#navigated ", mark));
            var page = await MainThread.InvokeOnMainThreadAsync(() => Shell.Current.CurrentPage);
            Assert.IsType(type, page);
            var model = (ProductWebViewPageViewModel)page.BindingContext;
            Assert.Equal((title, "http://127.0.0.1/" + title), (model.Title, model.Url.Url));

            mark = app.Mark();
            await MainThread.InvokeOnMainThreadAsync(() => ((Grid)Shell.GetTitleView(page)).Children.OfType<Button>().Single().SendClicked());
            Assert.Equal("//MainPage", await app.WaitFor("#navigated ", mark));
        }

        int at = app.Mark();
        app.Send("app_navigation", "navigation_open_url_default_browswer", "http://127.0.0.1/help");
        Assert.Equal("http://127.0.0.1/help", await app.WaitFor("#browser ", at));
        app.Send("app_navigation", "navigation_open_url_default_browswer", "not a url");
        Assert.Equal("Error: Invalid URL format. [OK]", await app.WaitFor("#alert ", at));
        Dialogs.Tap("OK");
    }

    [Fact]
    public async Task StatusBarStoreProductNameAndCloseApplication()
    {
        var window = MainActivity.Activity!.Window!;
        int mark = app.Mark();
        app.Send("app_navigation", "navigation_set_status_bar_color", "#FF112233");
        app.Send("app_navigation", "navigation_open_app_in_appstore");
        Assert.Equal("android.intent.action.VIEW market://details?id=com.CYMERIO.JalvoRix", await app.WaitFor("#intent ", mark));
        await Until(() => window.StatusBarColor.Equals(new Android.Graphics.Color(0x11, 0x22, 0x33, 0xFF)), "status bar color");
        app.Send("app_navigation", "navigation_reset_status_bar_default_color");
        await Until(() => window.StatusBarColor.Equals(new Android.Graphics.Color(0x05, 0x30, 0x5C, 0xFF)), "default status bar color");

        app.Send("app_navigation", "navigation_set_activated_product_name", "Inspection");
        Assert.Contains("\\\"product\\\":\\\"Inspection\\\"", await app.WaitFor("mod_post_gcp_log_event", mark));

        app.Send("app_navigation", "navigation_close_application");
        await Until(() => MainActivity.Activity.IsFinishing, "activity finished");
    }
}

using System;
using System.Linq;
using System.Threading.Tasks;
using Dynamsoft.CameraEnhancer.Maui;
using Dynamsoft.CameraEnhancer.Maui.Handlers;
using JalvoRix.Util;
using JalvoRix.Views.BarcodeScanPage;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Xunit;
using static Program.Tests.AppFixture;

namespace Program.Tests;

// The VIN scan job: mod_scan_vin opens BarcodeScanPage; the page answers the VIN it reads, or "" when cancelled.
[Collection("App")]
public class VinScanTests(AppFixture app)
{
    [Fact]
    public async Task Licence_refusal_reaches_OnFailure_and_no_VIN_is_answered_until_Cancel_answers_empty()
    {
        var failure = new TaskCompletionSource<string>();
        Action<JalvoRix.Views.LogEvent> logged = l => { if (l.message.StartsWith("barcode scan error")) failure.TrySetResult(l.message); };
        LoggingService.LogMessageAddedEvent += logged;
        int mark = app.Mark();
        app.Send("device_and_connection", "mod_scan_vin");
        var page = await Shown<BarcodeScanPage>();
        Assert.IsType<CameraViewHandler>(page.FindByName<VerticalStackLayout>("cameraLayout").Children.OfType<CameraView>().Single().Handler);

        Assert.Contains("license", await failure.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        LoggingService.LogMessageAddedEvent -= logged;
        await Assert.ThrowsAsync<TimeoutException>(() => app.WaitFor("mod_scan_vin", mark, 1));

        await MainThread.InvokeOnMainThreadAsync(() => ((IButtonController)page.FindByName<Button>("cancelButton")).SendClicked());

        Assert.Equal("""{"data":null,"result":true,"errorMessage":""}""", await app.WaitFor("mod_scan_vin", mark, 10));
        await Shown<JalvoRix.MainPage>();
    }
}

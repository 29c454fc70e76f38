using System;
using System.Linq;
using System.Threading.Tasks;
using Dynamsoft.BarcodeReader.Maui;
using Dynamsoft.CameraEnhancer.Maui;
using Dynamsoft.CameraEnhancer.Maui.Handlers;
using JavaVM = Java.Interop.JavaVM;
using JalvoRix.Util;
using JalvoRix.Views.BarcodeScanPage;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using JObject = Newtonsoft.Json.Linq.JObject;
using Xunit;
using static Program.Tests.AppFixture;

namespace Program.Tests;

// The VIN scan job: mod_scan_vin opens BarcodeScanPage; the page answers the VIN it reads, or "" when cancelled.
[Collection("App")]
public class VinScanTests(AppFixture app)
{
    [Fact]
    public async Task Scanned_barcode_text_is_cleaned_to_the_17_character_VIN_answered_to_the_page()
    {
        int mark = app.Mark();
        app.Send("device_and_connection", "mod_scan_vin");
        var page = await Shown<BarcodeScanPage>();
        var item = JavaVM.New("com/dynamsoft/dbr/BarcodeResultItem", "(J)V", 0L);
        item["text"] = "I1FTFW1ET5DFC10312,XYZ";
        var native = JavaVM.New("com/dynamsoft/dbr/DecodedBarcodesResult");
        native["items"] = new object[] { item };

        page.OnDecodedBarcodesReceived(new DecodedBarcodesResult(JavaVM.Peer<Com.Dynamsoft.Dbr.DecodedBarcodesResult>(native)!));

        Assert.Equal("1FTFW1ET5DFC10312", (string)JObject.Parse(await app.WaitFor("mod_scan_vin", mark, 10))["data"]);
        await Shown<JalvoRix.MainPage>();
    }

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

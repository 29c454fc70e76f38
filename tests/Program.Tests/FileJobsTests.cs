using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using AndroidHost;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using JalvoRix;
using JalvoRix.Util;
using JalvoRix.Views;
using JalvoRix.Views.DeviceCameraPage;
using JalvoRix.Views.PdfViewerPage;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Newtonsoft.Json.Linq;
using SkiaSharp;
using Syncfusion.Maui.PdfViewer;
using Android.Content.PM;
using JalvoRix.JSCOM;
using Xunit;
using static Program.Tests.AppFixture;

namespace Program.Tests;

/// <summary>PDF scan reports and their viewer, CSV download, photos, the app's log viewer.</summary>
[Collection("App")]
public class FileJobsTests(AppFixture app)
{
    static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");

    static object Scan(string vehicle) => new
    {
        vin = "4T1B11HK5JU012345", eventTime = "25/12/2026 10:00:00", notes = "rough idle", vehicleDescription = vehicle, title = "DTC Scan", showFF = true,
        milValues = new { milStatus = "ON", milInformation = new[] { new { name = "Distance with MIL on", value = "120", units = "km" } } },
        systems = new[] { new { systemName = "Engine", status = "OK", troubleCodes = new[] { new { troubleCode = new { code = "p0300", description = "Misfire", status = "Confirmed" }, freezeFrames = Array.Empty<object>() } } } },
    };

    static Task<T> OnMain<T>(Func<T> f) => MainThread.InvokeOnMainThreadAsync(f);
    static Task OnMain(Action a) => MainThread.InvokeOnMainThreadAsync(a);

    static async Task Back(ICommand close)
    {
        await OnMain(() => close.Execute(null));
        await Shown<MainPage>();
    }

    [Fact]
    public async Task PdfScanReportIsMadeSavedShownListedReturnedAndDeleted()
    {
        string vehicle = "Car " + Guid.NewGuid().ToString("N")[..8];
        var report = JObject.Parse(await app.Ask("settings", "mod_get_pdf_scan_report", Scan(vehicle)))["data"]!;
        Assert.Equal($"{vehicle} DTC Scan 2026-12-25 10_00_00.pdf", (string)report["title"]);
        Assert.StartsWith("%PDF", Encoding.ASCII.GetString(Convert.FromBase64String((string)report["content"]!)));

        app.Send("settings", "mod_create_pdf_scan_report", Scan(vehicle));
        var viewer = await Shown<PdfViewerPage>();
        Assert.Equal(1, viewer.FindByName<SfPdfViewer>("pdfViewerControl").PageCount);
        string path = JObject.Parse(await app.Ask("data_manager", "mod_return_pdf_report_info", "DtcScanReports"))["data"]!.Values<string>().Single(p => p.Contains(vehicle));
        Assert.Equal(Path.Combine(app.HostDir, "sd", "Download", "DtcScanReports", (string)report["title"]), path);
        Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(path)),
            (string)JObject.Parse(await app.Ask("data_manager", "mod_return_pdf_report", new { contentType = "DtcScanReports", contentData = path }))["data"]);
        Assert.Equal("""{"data":null,"result":true,"errorMessage":""}""",
            await app.Ask("data_manager", "mod_display_pdf_report", new { contentType = "DtcScanReports", contentData = Path.GetFileName(path) }));
        await Until(() => Shell.Current.Navigation.NavigationStack.Count == 3, "second viewer");

        Assert.Contains("\"result\":true", await app.Ask("data_manager", "mod_delete_pdf_report", new { contentType = "DtcScanReports", contentData = path }));
        Assert.False(File.Exists(path));
        Assert.Equal($$"""{"data":null,"result":false,"errorMessage":"File not found {{path}}"}""",
            await app.Ask("data_manager", "mod_delete_pdf_report", new { contentType = "DtcScanReports", contentData = path }));
        Assert.Contains("File not found", await app.Ask("data_manager", "mod_display_pdf_report", new { contentType = "DtcScanReports", contentData = Path.GetFileName(path) }));
        await OnMain(() => ((PdfViewerPageViewModel)Shell.Current.CurrentPage.BindingContext).OnClosePdfViewCommand.Execute(null));
        await Until(() => Shell.Current.Navigation.NavigationStack.Count == 2, "first viewer");
        await Back(((PdfViewerPageViewModel)viewer.BindingContext).OnClosePdfViewCommand);

        Directory.CreateDirectory(path); // a folder where the report goes: it can't be written
        app.Send("settings", "mod_create_pdf_scan_report", Scan(vehicle));
        viewer = await Shown<PdfViewerPage>();
        Assert.Equal("", ((PdfViewerPageViewModel)viewer.BindingContext).PdfFileInfo.Path);
        Directory.Delete(path);
        await Back(((PdfViewerPageViewModel)viewer.BindingContext).OnClosePdfViewCommand);
    }

    [Fact]
    public async Task PdfViewerShowsSavesAndPrintsTheDocument()
    {
        var pdf = Convert.FromBase64String((string)JObject.Parse(await app.Ask("settings", "mod_get_pdf_scan_report", Scan("Viewer")))["data"]!["content"]!);
        Assert.Contains("\"result\":false", await app.Ask("data_manager", "mod_display_pdf_file", new { contentType = "Inspections", contentData = "not base64" }));
        Assert.Contains("\"result\":true", await app.Ask("data_manager", "mod_display_pdf_file", new { contentType = "Inspections", contentData = Convert.ToBase64String(pdf) }));
        var viewer = await Shown<PdfViewerPage>();
        var model = (PdfViewerPageViewModel)viewer.BindingContext;
        Assert.Equal(pdf, File.ReadAllBytes(model.PdfFileInfo.Path));
        Assert.Equal(1, viewer.FindByName<SfPdfViewer>("pdfViewerControl").PageCount);

        int mark = app.Mark();
        await OnMain(() => model.OnSavePdfDocumentCommand.Execute(null));
        Assert.Equal("Success: File saved successfully [OK]", await app.Alert(mark));
        Assert.Equal(Path.Combine(app.HostDir, "files", "Saved", model.PdfFileInfo.FileName), model.PdfFileInfo.Path);
        Assert.Equal(pdf, File.ReadAllBytes(model.PdfFileInfo.Path));

        string printed = Path.Combine(app.HostDir, "print");
        Environment.SetEnvironmentVariable("PRINT_DIR", printed);
        await OnMain(() => viewer.FindByName<Button>("printPdfButton").SendClicked());
        Assert.Equal(pdf, File.ReadAllBytes(Directory.GetFiles(printed).Single()));
        await Back(model.OnClosePdfViewCommand);
    }

    [Fact]
    public async Task CsvDownloadIsSavedThroughTheFileSaver()
    {
        const string csv = "Time,Speed\n10:00,50\n";
        Assert.Equal("""{"data":null,"result":true,"errorMessage":"Success"}""",
            await app.Ask("settings", "mod_file_download", new { reportName = "", format = "csv", base64 = "AAAA" })); // no name: skipped
        int mark = app.Mark();
        var answer = app.Ask("settings", "mod_file_download", new { reportName = "trip", format = "csv", base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(csv)) });
        string alert = await app.Alert(mark);
        await answer;
        string name = alert.Split('\'')[1];
        Assert.Matches(@"^trip_\d{14}\.csv$", name);
        Assert.Equal(csv, File.ReadAllText(Path.Combine(app.HostDir, "files", "Saved", name)));
    }

    [Fact]
    public async Task PhotosComeFromTheGalleryAndTheCamera()
    {
        Assert.Contains("Photo selection error", await app.Ask("data_manager", "mod_launch_photo_gallery")); // nothing to pick
        string photo = Path.Combine(Directory.CreateDirectory(Path.Combine(app.HostDir, "media")).FullName, "dash.png");
        File.WriteAllBytes(photo, Png);
        foreach (var eventName in new[] { "mod_launch_photo_gallery", "mod_launch_camera" })
        {
            var answer = JObject.Parse(await app.Ask("data_manager", eventName));
            Assert.Equal("Success", (string)answer["errorMessage"]);
            Assert.Equal(new JObject { ["contentType"] = "image/png", ["fileName"] = "dash.png", ["fullPath"] = "", ["data"] = Convert.ToBase64String(Png) }, answer["data"]);
        }
        File.Delete(photo);
    }

    [Fact]
    public async Task CameraPageZoomsFlashesSwitchesAndHandsBackTheResizedCapture()
    {
        var photos = Service<PhotoAccessService>();
        var cancelled = photos.CapturePhotoAsync();
        var page = await Shown<DeviceCameraPage>();
        var model = (DeviceCameraPageViewModel)page.BindingContext;
        await Until(() => model.IsZoomSliderEnabled, "camera ready");
        await OnMain(() => model.CancelCaptureCommand.Execute(null));
        Assert.Null(await cancelled);
        await Shown<MainPage>();

        var captured = photos.CapturePhotoAsync();
        page = await Shown<DeviceCameraPage>();
        model = (DeviceCameraPageViewModel)page.BindingContext;
        var camera = page.FindByName<CameraView>("MyCamera");
        await Until(() => model.IsZoomSliderEnabled, "camera ready");
        await OnMain(() => { model.SliderValue = 4; model.FlashButtonCommand.Execute(null); });
        Assert.Equal((4f, CameraFlashMode.On, "flash_on.png"), (camera.ZoomFactor, camera.CameraFlashMode, model.FlashButtonIcon));
        await OnMain(() => model.SwitchCameraCommand.Execute(null));
        Assert.Equal(("Front", false), (camera.SelectedCamera.Name, model.IsZoomSliderEnabled));
        await OnMain(() => model.SwitchCameraCommand.Execute(null));
        await OnMain(() => model.CaptureImageCommand.Execute(null));
        await Until(() => model.AreAcceptRetryControlsVisible, "captured image shown");
        await OnMain(() => model.AcceptCaptureCommand.Execute(null));
        using var image = SKBitmap.Decode((await captured)!.ToArray());
        Assert.Equal((1200, 900), (image.Width, image.Height));
        await Shown<MainPage>();
    }

    [Fact]
    public async Task LogViewerShowsPausesClearsLocksAndSavesMaskedLog()
    {
        await await OnMain(() => Shell.Current.GoToAsync("//data_logger")); // the sandbox flyout's Logging item
        var model = (DataLoggerPageViewModel)(await Shown<DataLoggerPage>()).BindingContext;
        var log = Service<ILogger<JavaScriptHandle>>();
        string login = "login {\"username\":\"bob\",\"password\":\"hunter2\",\"site\":1}";
        log.LogInformation(login);
        await Until(() => model.LogDataList.Any(l => l.message.Contains("hunter2")), "message shown");
        await OnMain(() => model.PauseDataLoggingCommand.Execute(null));
        log.LogInformation("while paused");
        await OnMain(() => model.PauseDataLoggingCommand.Execute(null));
        log.LogInformation("played again");
        await Until(() => model.LogDataList.Any(l => l.message == "played again"), "logging again");
        Assert.DoesNotContain(model.LogDataList, l => l.message == "while paused");

        var activity = Platform.CurrentActivity!;
        await OnMain(() => model.UnlockOrientationButtonCmd.Execute(null)); // the lock button
        Assert.Equal((ScreenOrientation.Unspecified, true), (activity.RequestedOrientation, model.UnlockButtonVisible));
        await OnMain(() => model.LockOrientationButtonCmd.Execute(null));
        Assert.Equal((ScreenOrientation.Locked, true), (activity.RequestedOrientation, model.LockButtonVisible));
        activity.RequestedOrientation = ScreenOrientation.Unspecified;

        string download = Path.Combine(app.HostDir, "sd", "Download");
        int mark = app.Mark();
        await OnMain(() => model.SaveLogDataCommand.Execute(null));
        Assert.Equal("Info: Log file saved successfully [OK]", await app.Alert(mark));
        string saved = File.ReadAllText(Directory.GetFiles(download, "app_log *.txt").Single());
        Assert.Contains("login {\"username\":\"XXXX\",\"password\":\"XXXX\",\"site\":1}", saved);
        Assert.DoesNotContain("hunter2", saved);

        string broken = Directory.CreateDirectory(Path.Combine(app.HostDir, "broken")).FullName;
        File.WriteAllText(Path.Combine(broken, "Download"), ""); // no Download folder can be made: the save fails
        Environment.SetEnvironmentVariable("ANDROID_STORAGE_ROOT", broken);
        try
        {
            mark = app.Mark();
            await OnMain(() => model.SaveLogDataCommand.Execute(null));
            Assert.StartsWith("Info: File not saved: Unsuccessful", await app.Alert(mark));
        }
        finally { Environment.SetEnvironmentVariable("ANDROID_STORAGE_ROOT", Path.GetDirectoryName(download)); }

        await OnMain(() => model.ClearLogDataCommand.Execute(null));
        await Until(() => model.LogDataList.Count == 0 && !model.IsBusy, "cleared");
        await OnMain(() => model.SaveLogDataCommand.Execute(null)); // nothing to save
        Assert.Single(Directory.GetFiles(download, "app_log *.txt"));
        await await OnMain(() => Shell.Current.GoToAsync("//MainPage"));
        await Shown<MainPage>();
    }
}

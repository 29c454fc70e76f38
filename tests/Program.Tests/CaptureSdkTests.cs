using System;
using System.IO;
using System.Threading.Tasks;
using Com.Dynamsoft.Core.Basic_structures;
using Dynamsoft.CaptureVisionRouter.Maui;
using Dynamsoft.License.Maui;
using Xunit;
using CoreException = Dynamsoft.Core.Maui.CoreException;

namespace Program.Tests
{
    // The capture SDK through its wrapper (002): the licence server refuses, so every gated call answers the licence error.
    public class CaptureSdkTests
    {
        public CaptureSdkTests() => DynamsoftSdk.JavaSide.Register();

        sealed class Listener : ILicenseVerificationListener
        {
            public readonly TaskCompletionSource<(bool ok, string error)> Verified = new();
            public void OnLicenseVerified(bool isSuccess, string errorMessage) => Verified.TrySetResult((isSuccess, errorMessage));
        }

        [Fact]
        public async Task InitLicense_is_refused_and_the_listener_gets_the_licence_error()
        {
            var listener = new Listener();
            LicenseManager.InitLicense("", listener);

            var (ok, error) = await listener.Verified.Task.WaitAsync(TimeSpan.FromSeconds(5));
            Assert.False(ok);
            Assert.Contains(IEnumErrorCode.EcLicenseInvalid.ToString(), error);
        }

        [Fact]
        public void Capture_of_an_image_file_answers_the_licence_error_code_and_no_items()
        {
            var image = Path.GetTempFileName(); // a blank placeholder image

            var result = new CaptureVisionRouter().Capture(image, EnumPresetTemplate.PT_READ_BARCODES);

            Assert.Equal(IEnumErrorCode.EcNoLicense, result.ErrorCode);
            Assert.NotEmpty(result.ErrorMessage);
            Assert.Empty(result.Items);
            Assert.Null(result.DecodedBarcodesResult);
        }

        [Fact]
        public void Settings_the_SDK_refuses_come_back_as_CoreException_with_its_error_code()
        {
            var router = new CaptureVisionRouter();

            Assert.Equal(IEnumErrorCode.EcJsonParseFailed, Assert.Throws<CoreException>(() => router.InitSettings("{ not json")).ErrorCode);
            Assert.Equal(IEnumErrorCode.EcTemplateNameInvalid, Assert.Throws<CoreException>(() => router.OutputSettings("ReadVINBarcode", false)).ErrorCode);
        }
    }
}

/*
 * Bridges license setup to the native license library. InitLicense wraps a managed callback in a
 * Java listener, tags the edition, then starts native verification, and the result later arrives
 * through OnLicenseVerified. CoreModule here reports the license module's version.
 */
using Com.Dynamsoft.License;
using Com.Dynamsoft.License.Bean.InnerData;

namespace Dynamsoft.License.Maui;

public class CoreModule
{
    public static string GetVersion()
    {
        return "[android]: " + LicenseModule.Version;
    }
}

public class LicenseManager
{
    public static void InitLicense(string license, ILicenseVerificationListener listener)
    {
        var nativeLicenseVerificationListener = new NativeLicenseVerificationListener(listener);
        // The edition tag is set before InitLicense so the native call sees it.
        Remark.Edition = "android-maui";
        Com.Dynamsoft.License.LicenseManager.InitLicense(license, nativeLicenseVerificationListener);
    }

    public static void SetDeviceFriendlyName(string name)
    {
        Com.Dynamsoft.License.LicenseManager.SetDeviceFriendlyName(name);
    }

    public static string GetDeviceUUID()
    {
        return Com.Dynamsoft.License.LicenseManager.DeviceUUID ?? "";
    }
}

internal class NativeLicenseVerificationListener : Java.Lang.Object, Com.Dynamsoft.License.ILicenseVerificationListener
{
    internal ILicenseVerificationListener? Listener;

    public NativeLicenseVerificationListener(ILicenseVerificationListener listener)
    {
        Listener = listener;
    }

    public void OnLicenseVerified(bool isSuccuss, Java.Lang.Exception e)
    {
        // The Java exception is reduced to its message, or to an empty string when either the
        // exception or its message is null.
        Listener?.OnLicenseVerified(isSuccuss, e?.Message ?? "");
    }
}

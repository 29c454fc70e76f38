/*
 * Sets the requested screen orientation of the Android activity. ResetDeviceOrientation uses
 * portrait on phones and landscape on every other idiom. Most methods act on
 * Platform.CurrentActivity, but unlocking uses MainActivity.Activity instead. Each method asserts
 * that its activity is non-null, so calling one before that activity exists throws.
 */
using Microsoft.Maui.ApplicationModel; // .NET MAUI
using Microsoft.Maui.Devices;

namespace JalvoRix.Util;

public class DeviceOrientationService
{
    public DeviceOrientationService() { }

    public void GetDefaultDeviceOrientation()
    {
        
    }

    public void ResetDeviceOrientation()
    {
        if(DeviceInfo.Idiom.Equals(DeviceIdiom.Phone)) {
            SetDeviceOrientationPortrait();
        }
        else {
            SetDeviceOrientationLandscape();
        }

    }

    public void LockDeviceOrientation() {
        Platform.CurrentActivity!.RequestedOrientation = Android.Content.PM.ScreenOrientation.Locked;
    }

    public void UnlockDeviceOrientation() {
        var Activity = MainActivity.Activity!;
        Activity.RequestedOrientation = Android.Content.PM.ScreenOrientation.Unspecified;
    }

    public void SetDeviceOrientationLandscape() {
        Platform.CurrentActivity!.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
    }

    public void SetDeviceOrientationPortrait() {
        Platform.CurrentActivity!.RequestedOrientation =  Android.Content.PM.ScreenOrientation.Portrait;
    }
}

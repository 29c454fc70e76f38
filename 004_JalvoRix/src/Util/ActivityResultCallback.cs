using AndroidX.Activity.Result;
using AndroidX.Activity;
using System;
using System.Threading.Tasks;

namespace JalvoRix.Util;

/// <summary>
/// Bridges an AndroidX activity result to a .NET event.
/// </summary>
public class ActivityResultCallback: Java.Lang.Object, IActivityResultCallback
{
    public EventHandler<ActivityResult>? OnActivityResultCalled;

    private readonly Action<ActivityResult>? _callback;

    public ActivityResultCallback() { }

    /// <summary>
    /// SetResult on TaskCompletionSource to share the final result between this class and DroidResources
    /// </summary>
    /// <param name="tcs"></param>
    public ActivityResultCallback(TaskCompletionSource<ActivityResult> tcs)
    {
        // This delegate is invoked when the result arrives, alongside
        // OnActivityResultCalled.
        _callback = tcs.SetResult;
    }

    public void OnActivityResult(Java.Lang.Object result)
    {
        // A result of any other type arrives as null.
        var r = result as ActivityResult;
        OnActivityResultCalled?.Invoke(this, r);
        _callback?.Invoke(r!);
    }
}

/*
 * Tracks a storage permission request through a shared completion source that
 * RequestStorageConnectPermissionAsync replaces and HandlePermissionResult tries to complete from
 * the system's grant results.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.OS;
using Android.Util;
using Android.Webkit;
using Microsoft.Maui;
using Microsoft.Maui.Storage;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using System.Threading.Tasks;

namespace JalvoRix.Util;

public class StoragePermissionsWrapper
{
    TaskCompletionSource<Permission> taskResult;

    public StoragePermissionsWrapper()
    {
    }

    public Task<Permission> RequestStorageConnectPermissionAsync()
    {
        taskResult = new TaskCompletionSource<Permission>();

        // The task is completed with Granted here, so a later HandlePermissionResult call cannot
        // change what callers see.
        taskResult.TrySetResult(Permission.Granted);

        return taskResult.Task;
    }

    public void HandlePermissionResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] results)
    {
        var returnResult = Permission.Denied;
        // Only a granted WriteExternalStorage entry gives Granted: permissions [Read, Write] with
        // results [Granted, Denied] stay Denied.
        for (int i = 0; i < permissions.Length; i++)
        {
            if (permissions[i] == Manifest.Permission.WriteExternalStorage && results.Length > i && results[i] == Permission.Granted)
            {
                returnResult = Permission.Granted;
                break;
            }
        }

        // Attempt to return the result
        taskResult.TrySetResult(returnResult);
    }
}

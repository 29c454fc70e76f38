/*
 * Lets the user pick a save location in the system document creator, writes the bytes there and
 * reports the outcome as a Task<bool>. SaveAsync creates a new completion source, subscribes to
 * the static MainActivity.OnDocumentSaved event and launches the create-document intent. When that
 * event arrives with the chosen Uri, the handler writes FileInfo.FileData to it. A null Uri
 * cancels the task and an error faults it. The handler's finally block clears the completion
 * source and unsubscribes, so each launch pairs with one event.
 */
using Android.Content;
using Android.OS;
using Android.Util;
using AndroidX.Activity;
using AndroidX.Activity.Result;
using AndroidX.Activity.Result.Contract;
using AndroidX.Core.Content;
using AndroidX.Core.Content.PM;
using JalvoRix.Model;
using Microsoft.Maui.Storage;
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Maui;

namespace JalvoRix.Util
{
    /// <summary>
    /// A call back object that supports the activity result callback
    /// </summary>
    public class SaveFileCallback
    {
        /// <summary>
        /// Contains the file to write the data
        /// </summary>
        JalvoRix.Model.FileInfo FileInfo { get; set; }
        /// <summary>
        /// The ContentType and FileName of this object fill in the intent, and its FileData is what
        /// gets written.
        /// </summary>
        public SaveFileCallback(JalvoRix.Model.FileInfo fileInfo)
        {
            FileInfo = fileInfo;
        }

        private TaskCompletionSource<bool> taskResult;

        public Task<bool> SaveAsync()
        {
            taskResult = new TaskCompletionSource<bool>();
            try
            {
                // The subscription is made before the picker starts so the handler is already
                // attached when MainActivity raises the event with the picked Uri.
                MainActivity.OnDocumentSaved += MainActivity_OnDocumentSavedRespnse;

                // Use ACTION_CREATE_DOCUMENT (This is the correct intent for pick file with it's own type)
                // Create a file open intent and put extra values for what type of file to look for
                Intent intent = new Intent(Intent.ActionCreateDocument);
                intent.AddCategory(Intent.CategoryOpenable);
                intent.SetType(FileInfo.ContentType);
                intent.PutExtra(Intent.ExtraTitle, FileInfo.FileName);
                intent.PutExtra(Intent.ExtraOriginatingUri, FileSystem.AppDataDirectory);
                // Request code 2 comes back to MainActivity with the result; the returned task
                // stays pending until OnDocumentSaved fires.
                MainActivity.Activity.StartActivityForResult(intent, 2);
            }
            catch (Exception ex)
            {
                Log.Error("Droid Resource", "Exception launching file save viewer" + ex.Message);

                taskResult?.TrySetException(ex);
            }
            return taskResult.Task;
        }

        private async void MainActivity_OnDocumentSavedRespnse(global::Android.Net.Uri uri)
        {
            try
            {
                if (uri != null)
                {
                    using Stream outputStream = Android.App.Application.Context.ContentResolver.OpenOutputStream(uri);
                    if (outputStream != null)
                    {
                        await outputStream.WriteAsync(FileInfo.FileData, 0, FileInfo.FileData.Length);
                    }
                    // Completing with true lets SaveFileAsync report "Success".
                    taskResult.TrySetResult(true);
                }
                else
                {
                    // No Uri means no document was created; cancelling makes the awaiting caller
                    // throw TaskCanceledException.
                    taskResult?.TrySetCanceled();
                }
            }
            catch(Exception ex)
            {
                taskResult.TrySetException(ex);
            }
            finally
            {
                // Cleanup
                taskResult = null;
                MainActivity.OnDocumentSaved -= MainActivity_OnDocumentSavedRespnse;
            }
        }
    }
}

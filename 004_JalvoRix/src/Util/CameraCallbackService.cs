/*
 * Holds one settable callback that is handed a captured image as a MemoryStream.
 */
using System.IO;

namespace JalvoRix.Util;

public class CameraCallbackService
{
    public Action<MemoryStream> OnImageCaptured { get; set; }
}

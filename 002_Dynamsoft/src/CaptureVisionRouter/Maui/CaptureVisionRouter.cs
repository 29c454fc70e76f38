/*
 * Wraps a native Android capture vision router so MAUI code can load and export templates, capture
 * single images, and run continuous capturing from an input adapter. Every instance call forwards
 * to the one native router in _router. Settings calls turn a native CaptureVisionRouterException
 * into a CoreException that keeps the native error code. Result receivers and completion listeners
 * are wrapped in Java-visible adapter classes, which turn native results into MAUI result types
 * before calling the caller's object. Besides the router, the only state kept is the input
 * adapter, the receiver map and the cached intermediate result manager.
 */
namespace Dynamsoft.CaptureVisionRouter.Maui
{
    public class CaptureVisionRouter
    {
        /// <summary>
        /// Native router that every instance method forwards to; in the code shown it is set only
        /// by the constructors.
        /// </summary>
        private Com.Dynamsoft.Cvr.CaptureVisionRouter _router;
        /// <summary>
        /// Kept only so GetInput can return the same MAUI adapter object; it is null until SetInput
        /// is called.
        /// </summary>
        private Dynamsoft.Core.Maui.ImageSourceAdapter? _adapter;
        /// <summary>
        /// Created by the first call to GetIntermediateResultManager and reused after that.
        /// </summary>
        private IntermediateResultManager? _intermediateManager;

        /// <summary>
        /// Maps a receiver's hash code to the wrapper that was registered natively.
        /// RemoveResultReceiver needs it to pass the native router that same wrapper object,
        /// because a newly built wrapper would be a different object.
        /// </summary>
        private readonly Java.Util.HashMap _nativeReceiverMap = new Java.Util.HashMap();

        /// <summary>
        /// Wraps a native router that already exists, without changing its settings.
        /// </summary>
        public CaptureVisionRouter(Com.Dynamsoft.Cvr.CaptureVisionRouter router)
        {
            _router = router;
        }

        public CaptureVisionRouter()
        {
            _router = new Com.Dynamsoft.Cvr.CaptureVisionRouter();
        }

        public void InitSettings(string content)
        {
            try
            {
                _router.InitSettings(content);
            }
            catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException ex)
            {
                // Rethrows the error with the native error code; a null native message becomes an
                // empty string, so CoreException always gets text.
                throw new Dynamsoft.Core.Maui.CoreException(ex.ErrorCode, ex.Message ?? string.Empty);
            }
        }

        public void InitSettingsFromFile(string filePath)
        {
            try
            {
                _router.InitSettingsFromFile(filePath);
            }
            catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException ex)
            {
                throw new Dynamsoft.Core.Maui.CoreException(ex.ErrorCode, ex.Message ?? string.Empty);
            }
        }

        /// <summary>
        /// A name that contains '/' or '\\' is treated as a file path and loaded directly, and in
        /// that case the method finishes without awaiting anything. A bare name is read from the
        /// app package instead. For example, "templates/a.json" goes to InitSettingsFromFile, while
        /// "a.json" is opened as a packaged asset, read as text and parsed by InitSettings.
        /// </summary>
        public async Task InitSettingsFromFileAsync(string filePath)
        {
            if (filePath.Contains('/') || filePath.Contains('\\'))
            {
                InitSettingsFromFile(filePath);
                return;
            }
            // The stream and the reader are disposed when the method returns. Errors from opening
            // the asset come through unchanged, while parse errors arrive as CoreException from
            // InitSettings.
            using var fileStream = await Microsoft.Maui.Storage.FileSystem.Current.OpenAppPackageFileAsync(filePath);
            using var reader = new StreamReader(fileStream);
            var json = await reader.ReadToEndAsync();
            InitSettings(json);
        }

        public string OutputSettings(string templateName, bool includeDefaultValues)
        {
            try
            {
                // A null native result is returned as an empty string, so callers never get null.
                return _router.OutputSettings(templateName, includeDefaultValues) ?? string.Empty;
            }
            catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException e)
            {
                throw new Dynamsoft.Core.Maui.CoreException(e.ErrorCode, e.Message ?? string.Empty);
            }
        }

        public void OutputSettingsToFile(string templateName, string filePath, bool includeDefaultValues)
        {
            try
            {
                _router.OutputSettingsToFile(templateName, filePath, includeDefaultValues);
            }
            catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException ex)
            {
                throw new Dynamsoft.Core.Maui.CoreException(ex.ErrorCode, ex.Message ?? string.Empty);
            }
        }

        public SimplifiedCaptureVisionSettings GetSimplifiedSettings(string templateName)
        {
            try
            {
                var settings = _router.GetSimplifiedSettings(templateName);
                if (settings != null)
                {
                    return new SimplifiedCaptureVisionSettings(settings);
                }
                else
                {
                    // A null native settings object is reported as a CoreException with code
                    // -10000 instead of returning null.
                    throw new Dynamsoft.Core.Maui.CoreException(-10000, "GetSimplifiedSettings() Null Pointer error.");
                }
            }
            catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException ex)
            {
                throw new Dynamsoft.Core.Maui.CoreException(ex.ErrorCode, ex.Message ?? string.Empty);
            }
        }

        public void UpdateSettings(string templateName, SimplifiedCaptureVisionSettings settings)
        {
            try
            {
                // The MAUI settings object wraps the native one, and its setters write straight
                // into it, so the changes made through those setters are what this call sends.
                var nativeSettings = settings.GetNativeInstance();
                _router.UpdateSettings(templateName, nativeSettings);
            }
            catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException e)
            {
                throw new Dynamsoft.Core.Maui.CoreException(e.ErrorCode, e.Message ?? string.Empty);
            }
        }

        public void ResetSettings()
        {
            try
            {
                _router.ResetSettings();
            }
            catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException ex)
            {
                throw new Dynamsoft.Core.Maui.CoreException(ex.ErrorCode, ex.Message ?? string.Empty);
            }
        }

        public CapturedResult Capture(string filePath, string templateName)
        {
            return new CapturedResult(_router.Capture(filePath, templateName));
        }

        /// <summary>
        /// The MAUI image is converted to the native image type before capture, and the native
        /// result is wrapped in a MAUI CapturedResult.
        /// </summary>
        public CapturedResult Capture(Dynamsoft.Core.Maui.ImageData imageData, string templateName)
        {
            var nativeImageData = Dynamsoft.Core.Maui.Utils.ConvertToNativeImage(imageData);
            return new CapturedResult(_router.Capture(nativeImageData, templateName));
        }

        public CapturedResult Capture(byte[] fileBytes, string templateName)
        {
            return new CapturedResult(_router.Capture(fileBytes, templateName));
        }

        public void SetInput(Dynamsoft.Core.Maui.ImageSourceAdapter adapter)
        {
            // The adapter is stored before the native assignment, so GetInput returns it even when
            // that assignment throws.
            _adapter = adapter;
            try
            {
                _router.Input = adapter.GetNativeInstance();
            }
            catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException ex)
            {
                throw new Dynamsoft.Core.Maui.CoreException(ex.ErrorCode, ex.Message ?? string.Empty);
            }
        }

        public Dynamsoft.Core.Maui.ImageSourceAdapter GetInput()
        {
            return _adapter;
        }

        /// <summary>
        /// A null receiver is ignored. Each call creates a new wrapper keyed by the receiver's hash
        /// code. If the same receiver is added twice, two native wrappers are registered but the
        /// map keeps only the last one, so one RemoveResultReceiver call unregisters only that one.
        /// </summary>
        public void AddResultReceiver(ICapturedResultReceiver receiver)
        {
            if (receiver == null)
            {
                return;
            }
            var nativeReceiver = new NativeCapturedResultReceiver(receiver);
            _nativeReceiverMap.Put(receiver.GetHashCode(), nativeReceiver);
            _router.AddResultReceiver(nativeReceiver);
        }



        public void RemoveResultReceiver(ICapturedResultReceiver receiver)
        {
            if (receiver == null)
            {
                return;
            }
            // The Java HashMap Remove call returns the stored wrapper or null, so a receiver that
            // was never added is skipped without error.
            var receiverToRemove = _nativeReceiverMap.Remove(receiver.GetHashCode());
            if (receiverToRemove != null)
            {
                _router.RemoveResultReceiver((NativeCapturedResultReceiver)receiverToRemove);
            }
        }

        /// <summary>
        /// Filters supply their own native instance, so add and remove need no lookup map. Null
        /// filters are ignored.
        /// </summary>
        public void AddResultFilter(ICapturedResultFilter filter)
        {
            if (filter != null)
            {
                _router.AddResultFilter(filter.GetNativeInstance());
            }
        }

        public void RemoveResultFilter(ICapturedResultFilter filter)
        {
            if (filter != null)
            {
                _router.RemoveResultFilter(filter.GetNativeInstance());
            }
        }

        /// <summary>
        /// The completion handler is wrapped so the native router can call it. A null handler is
        /// accepted, because the wrapper checks for null before forwarding.
        /// </summary>
        public void StartCapturing(string templateName, Dynamsoft.Core.Maui.ICompletionListener completionHandler)
        {
            _router.StartCapturing(templateName, new NativeCompletionListener(completionHandler));
        }

        public void StopCapturing()
        {
            _router.StopCapturing();
        }

        /// <summary>
        /// The wrapper is built on the first call, and the same object is returned after that.
        /// </summary>
        public IntermediateResultManager GetIntermediateResultManager()
        {
            if (_intermediateManager == null)
            {
                _intermediateManager = new IntermediateResultManager(_router.IntermediateResultManager);
            }
            return _intermediateManager;
        }

        /// <summary>
        /// This is static, so it calls the native class directly and does not use any instance's
        /// router; the same holds for SetGlobalIntraOpNumThreads.
        /// </summary>
        public static void ClearDLModelBuffers()
        {
            Com.Dynamsoft.Cvr.CaptureVisionRouter.ClearDLModelBuffers();
        }

        public static void SetGlobalIntraOpNumThreads(int numThreads)
        {
            Com.Dynamsoft.Cvr.CaptureVisionRouter.SetGlobalIntraOpNumThreads(numThreads);
        }

        public void SwitchCapturingTemplate(string template)
        {
            try
            {
                _router.SwitchCapturingTemplate(template);
            }
            catch (Com.Dynamsoft.Cvr.CaptureVisionRouterException ex)
            {
                throw new Dynamsoft.Core.Maui.CoreException(ex.ErrorCode, ex.Message ?? string.Empty);
            }
        }

        /// <summary>
        /// Java-visible adapter that passes native completion callbacks to a MAUI listener and
        /// turns a null error message into an empty string.
        /// </summary>
        internal class NativeCompletionListener : Java.Lang.Object, Com.Dynamsoft.Core.Basic_structures.ICompletionListener
        {
            private readonly Dynamsoft.Core.Maui.ICompletionListener _completionListener;

            public NativeCompletionListener(Dynamsoft.Core.Maui.ICompletionListener completionListener)
            {
                _completionListener = completionListener;
            }

            public void OnFailure(int errorCode, string errorMessage)
            {
                _completionListener?.OnFailure(errorCode, errorMessage ?? string.Empty);
            }

            public void OnSuccess()
            {
                _completionListener?.OnSuccess();
            }
        }

        /// <summary>
        /// Java-visible adapter registered with the native router. Each callback wraps the native
        /// result in its MAUI counterpart and calls the matching receiver method. The interface
        /// gives every method an empty default body, so a receiver overrides only the callbacks it
        /// needs.
        /// </summary>
        internal class NativeCapturedResultReceiver : Java.Lang.Object, Com.Dynamsoft.Cvr.ICapturedResultReceiver
        {
            private readonly ICapturedResultReceiver _receiver;

            public NativeCapturedResultReceiver(ICapturedResultReceiver receiver)
            {
                _receiver = receiver;
            }

            public void OnCapturedResultReceived(Com.Dynamsoft.Cvr.CapturedResult result)
            {
                _receiver?.OnCapturedResultReceived(new CapturedResult(result));
            }

            public void OnDecodedBarcodesReceived(Com.Dynamsoft.Dbr.DecodedBarcodesResult result)
            {
                _receiver?.OnDecodedBarcodesReceived(new BarcodeReader.Maui.DecodedBarcodesResult(result));
            }

            public void OnParsedResultsReceived(Com.Dynamsoft.Dcp.ParsedResult result)
            {
                _receiver?.OnParsedResultsReceived(new CodeParser.Maui.ParsedResult(result));
            }

            public void OnProcessedDocumentResultReceived(Com.Dynamsoft.Ddn.ProcessedDocumentResult result)
            {
                _receiver?.OnProcessedDocumentResultReceived(new DocumentNormalizer.Maui.ProcessedDocumentResult(result));
            }

            public void OnRecognizedTextLinesReceived(Com.Dynamsoft.Dlr.RecognizedTextLinesResult result)
            {
                _receiver?.OnRecognizedTextLinesReceived(new LabelRecognizer.Maui.RecognizedTextLinesResult(result));
            }
        }
    }
}

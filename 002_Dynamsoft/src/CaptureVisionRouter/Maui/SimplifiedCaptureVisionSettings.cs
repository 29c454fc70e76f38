namespace Dynamsoft.CaptureVisionRouter.Maui
{
    /// <summary>
    /// Settings for capturing operations. 
    /// </summary>
    public class SimplifiedCaptureVisionSettings
    {
        /// <summary>
        /// Every property reads and writes the native object directly, so changes reach the router
        /// only after UpdateSettings.
        /// </summary>
        private Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings _settings;

        /// <summary>
        /// Constructs a CapturedVisionSettings object.
        /// </summary>
        public SimplifiedCaptureVisionSettings(Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings captureVisionSettings)
        {
            _settings = captureVisionSettings;
        }

        /// <summary>
        /// Gets or sets the ROI (Region of Interest) for capturing. The default value is a quadrilateral with coordinate values of -1.
        /// </summary>
        public Dynamsoft.Core.Maui.Quadrilateral Roi
        {
            get 
            {
                // The native side may return null for the region of interest.
                var quad = _settings.Roi;
                if (quad == null)
                {
                    // With no native ROI, a quadrilateral of four default points is returned
                    // instead of null.
                    return new Dynamsoft.Core.Maui.Quadrilateral([new Microsoft.Maui.Graphics.Point(), new Microsoft.Maui.Graphics.Point(), new Microsoft.Maui.Graphics.Point(), new Microsoft.Maui.Graphics.Point()]);
                }
                return new Dynamsoft.Core.Maui.Quadrilateral(quad); 
            }
            // A null value throws here, because GetNativeInstance is called on it.
            set { _settings.Roi = value.GetNativeInstance(); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the ROI is measured as a percentage of the total area, with a default value of false.
        /// </summary>
        public bool RoiMeasuredInPercentage
        {
            get { return _settings.RoiMeasuredInPercentage; }
            set { _settings.RoiMeasuredInPercentage = value; }
        }

        /// <summary>
        /// This setting specifies the count of image processing tasks that can be executed in parallel during the capturing, with a default value of 4.
        /// </summary>
        public int MaxParallelTasks
        {
            get { return _settings.MaxParallelTasks; }
            set { _settings.MaxParallelTasks = value; }
        }

        /// <summary>
        /// Gets or sets the time limit for the capturing in milliseconds, with a default value of 10,000 ms.
        /// </summary>
        public int Timeout
        {
            get { return _settings.Timeout; }
            set { _settings.Timeout = value; }
        }

        /// <summary>
        /// This setting specifies the time in milliseconds to wait before capturing another image when adding an image source continuously to the CaptureVisionRouter object. The default value is 0.
        /// </summary>
        public int MinImageCaptureInterval
        {
            get { return _settings.MinImageCaptureInterval; }
            set { _settings.MinImageCaptureInterval = value; }
        }

        /// <summary>
        /// Gets or sets the barcode reading settings during the processing.
        /// </summary>
        public Dynamsoft.BarcodeReader.Maui.SimplifiedBarcodeReaderSettings BarcodeSettings
        {
            get 
            {
                // Returns null when the native side has none, and a new wrapper on each get
                // otherwise.
                if (_settings.BarcodeSettings != null)
                {
                    return new Dynamsoft.BarcodeReader.Maui.SimplifiedBarcodeReaderSettings(_settings.BarcodeSettings);
                }
                return null;
            }
            // Setting null clears the native barcode settings.
            set { _settings.BarcodeSettings = value?.GetNativeInstance(); }
        }

        /// <summary>
        /// Gets or sets the label recognition settings during the processing.
        /// </summary>
        public Dynamsoft.LabelRecognizer.Maui.SimplifiedLabelRecognizerSettings LabelSettings
        {
            get
            {
                if (_settings.LabelSettings != null)
                {
                    return new Dynamsoft.LabelRecognizer.Maui.SimplifiedLabelRecognizerSettings(_settings.LabelSettings);
                }
                return null;
            }
            // Setting null clears the native label settings.
            set { _settings.LabelSettings = value?.GetNativeInstance(); }
        }

        /// <summary>
        /// Gets or sets the document normalization settings during the processing.
        /// </summary>
        public Dynamsoft.DocumentNormalizer.Maui.SimplifiedDocumentNormalizerSettings DocumentSettings
        {
            get
            {
                if (_settings.DocumentSettings != null)
                {
                    return new Dynamsoft.DocumentNormalizer.Maui.SimplifiedDocumentNormalizerSettings(_settings.DocumentSettings);
                }
                return null;
            }
            // Setting null clears the native document settings.
            set { _settings.DocumentSettings = value?.GetNativeInstance(); }
        }

        /// <summary>
        /// Retrieves the native instance of the SimplifiedCaptureVisionSettings class.
        /// </summary>
        /// <returns>The native instance of the SimplifiedCaptureVisionSettings class.</returns>
        public Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings GetNativeInstance()
        {
            return _settings;
        }
    }

    /// <summary>
    /// Interface for receiving captured results.
    /// </summary>
    public interface ICapturedResultReceiver
    {
        /// <summary>
        /// This method is used to receive barcode result.
        /// </summary>
        public void OnDecodedBarcodesReceived(Dynamsoft.BarcodeReader.Maui.DecodedBarcodesResult result)
        { }


        /// <summary>
        /// This method is used to receive captured result.
        /// </summary>
        public void OnCapturedResultReceived(CapturedResult result)
        { }

        /// <summary>
        /// This method is used to receive text result.
        /// </summary>
        public void OnRecognizedTextLinesReceived(Dynamsoft.LabelRecognizer.Maui.RecognizedTextLinesResult result)
        { }
        /// <summary>
        /// This method is used to receive normalize the image result.
        /// </summary>
        public void OnProcessedDocumentResultReceived(Dynamsoft.DocumentNormalizer.Maui.ProcessedDocumentResult result) { }

        /// <summary>
        /// This method is used to receive parsed result.
        /// </summary>
        public void OnParsedResultsReceived(Dynamsoft.CodeParser.Maui.ParsedResult result) { }
    }
}

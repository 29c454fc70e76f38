namespace Dynamsoft.CaptureVisionRouter.Maui
{
    /// <summary>
    /// Enumerator of preset templates.
    /// </summary>
    public class EnumPresetTemplate
    {
        /// <summary>
        /// Default template.
        /// </summary>
        public const string PT_DEFAULT = "Default";
        /// <summary>
        /// This template instructs the router to read barcodes from the input image.
        /// </summary>
        public const string PT_READ_BARCODES = "ReadBarcodes_Default";
        /// <summary>
        /// This template instructs the router to recognize text lines from the input image.
        /// </summary>
        public const string PT_RECOGNIZE_TEXT_LINES = "RecognizeTextLines_Default";

        /// <summary>
        /// This template instructs the router to detect document boundaries from the input image.
        /// </summary>
        public const string PT_DETECT_DOCUMENT_BOUNDARIES = "DetectDocumentBoundaries_Default";

        /// <summary>
        /// This template instructs the router to detect and normalize document from the input image.
        /// </summary>
        public const string PT_DETECT_AND_NORMALIZE_DOCUMENT = "DetectAndNormalizeDocument_Default";

        /// <summary>
        /// This template instructs the router to normalize document from the input image.
        /// </summary>
        public const string PT_NORMALIZE_DOCUMENT = "NormalizeDocument_Default";

        /// <summary>
        /// This template instructs the router to read barcodes from input image with speed first.
        /// </summary>
        public const string PT_READ_BARCODES_SPEED_FIRST = "ReadBarcodes_SpeedFirst";

        /// <summary>
        /// This template instructs the router to read barcodes from input image with read rate first.
        /// </summary>
        public const string PT_READ_BARCODES_READ_RATE_FIRST = "ReadBarcodes_ReadRateFirst";
        /// <summary>
        /// This template instructs the router to read a single barcode from the input image.
        /// </summary>
        public const string PT_READ_SINGLE_BARCODE = "ReadSingleBarcode";
        /// <summary>
        /// This template instructs the router to recognize numbers from the input image.
        /// </summary>
        public const string PT_RECOGNIZE_NUMBERS = "RecognizeNumbers";
        /// <summary>
        /// This template instructs the router to recognize letters from the input image.
        /// </summary>
        public const string PT_RECOGNIZE_LETTERS = "RecognizeLetters";

        /// <summary>
        /// This template instructs the router to recognize numbers and letters from the input image.
        /// </summary>
        public const string PT_RECOGNIZE_NUMBERS_AND_LETTERS = "RecognizeNumbersAndLetters";

        /// <summary>
        /// This template instructs the router to recognize numbers and uppercase English letters from the input image.
        /// </summary>
        public const string PT_RECOGNIZE_NUMBERS_AND_UPPERCASE_LETTERS = "RecognizeNumbersAndUppercaseLetters";

        /// <summary>
        /// This template instructs the router to recognize uppercase English letters from the input image.
        /// </summary>
        public const string PT_RECOGNIZE_UPPERCASE_LETTERS = "RecognizeUppercaseLetters";
    }
}

/*
 * Wraps the native Android barcode-reader detail objects in managed classes for QR, Aztec, PDF417,
 * DataMatrix and one-dimensional codes. Each class copies the native fields once in its
 * constructor and then exposes them only through getters. BarcodeResultItem builds one of these
 * wrappers when the native result's Details object has the matching native type. Array-valued
 * fields from the native getters are handled differently across the classes: some fall back to an
 * empty array on null, others pass the value through as returned. GetVersion returns the native
 * module version with a platform prefix.
 */
using Com.Dynamsoft.Dbr;

namespace Dynamsoft.BarcodeReader.Maui
{
    public class QRCodeDetails
    {
        /// <summary>
        /// Reads every native field here, and the properties have no setters, so a wrapper's scalar
        /// values stay fixed at construction.
        /// </summary>
        public QRCodeDetails(Com.Dynamsoft.Dbr.QRCodeDetails nativeQrCodeDetails)
        {
            Rows = nativeQrCodeDetails.Rows;
            Columns = nativeQrCodeDetails.Columns;
            // The native int is cast straight to the managed enum, so the numeric values must
            // match. An unmatched int becomes an undeclared enum value rather than throwing.
            ErrorCorrectionLevel = (EnumQRCodeErrorCorrectionLevel)nativeQrCodeDetails.ErrorCorrectionLevel;
            Version = nativeQrCodeDetails.Version;
            Model = nativeQrCodeDetails.Model;
            Mode = nativeQrCodeDetails.Mode;
            Page = nativeQrCodeDetails.Page;
            TotalPage = nativeQrCodeDetails.TotalPage;
            ParityData = nativeQrCodeDetails.ParityData;
            DataMaskPattern = nativeQrCodeDetails.DataMaskPattern;
            // A null codeword array from the native getter becomes an empty array, so Codewords is
            // never null.
            Codewords = nativeQrCodeDetails.GetCodewords() ?? [];
        }

        public int Rows { get; }
        public int Columns { get; }
        public EnumQRCodeErrorCorrectionLevel ErrorCorrectionLevel { get; }
        public int Version { get; }
        public int Model { get; }
        public int Mode { get; }
        public int Page { get; }
        public int TotalPage { get; }
        public int ParityData { get; }
        public int DataMaskPattern { get; }
        public byte[] Codewords { get; }
    }

    public class AztecDetails
    {
        public AztecDetails(Com.Dynamsoft.Dbr.AztecDetails nativeAztecDetails)
        {
            Rows = nativeAztecDetails.Rows;
            Columns = nativeAztecDetails.Columns;
            LayerNumber = nativeAztecDetails.LayerNumber;
        }

        public int Rows { get; }
        public int Columns { get; }
        public int LayerNumber { get; }
    }

    public class PDF417Details
    {
        public PDF417Details(Com.Dynamsoft.Dbr.PDF417Details nativePDF417Details)
        {
            Rows = nativePDF417Details.Rows;
            Columns = nativePDF417Details.Columns;
            // Unlike the QR wrapper, this level is kept as the raw native int with no enum cast.
            ErrorCorrectionLevel = nativePDF417Details.ErrorCorrectionLevel;
            HasLeftRowIndicator = nativePDF417Details.HasLeftRowIndicator;
            HasRightRowIndicator = nativePDF417Details.HasRightRowIndicator;
            // As with QR codewords, a null from the native getter becomes an empty int array.
            Codewords = nativePDF417Details.GetCodewords() ?? [];
        }
        public int Rows { get; }
        public int Columns { get; }
        public int ErrorCorrectionLevel { get; }
        public bool HasLeftRowIndicator { get; }
        public bool HasRightRowIndicator { get; }
        public int[] Codewords { get; }
    }

    public class DataMatrixDetails
    {
        public DataMatrixDetails(Com.Dynamsoft.Dbr.DataMatrixDetails nativeDataMatrixDetails)
        {
            Rows = nativeDataMatrixDetails.Rows;
            Columns = nativeDataMatrixDetails.Columns;
            DataRegionRows = nativeDataMatrixDetails.DataRegionRows;
            DataRegionColumns = nativeDataMatrixDetails.DataRegionColumns;
            DataRegionNumber = nativeDataMatrixDetails.DataRegionNumber;
        }

        public int Rows { get; }
        public int Columns { get; }
        public int DataRegionRows { get; }
        public int DataRegionColumns { get; }
        public int DataRegionNumber { get; }
    }

    public class OneDCodeDetails
    {
        /// <summary>
        /// A range left unset by a null native range keeps the tuple default (0, 0), so an absent
        /// range reads the same as a real range from 0 to 0.
        /// </summary>
        public OneDCodeDetails(Com.Dynamsoft.Dbr.OneDCodeDetails nativeOneDCodeDetails)
        {
            if (nativeOneDCodeDetails.MiddlePatternRange != null)
            {
                // The native Lower and Upper values are cast to float into an unnamed (lower,
                // upper) tuple.
                MiddlePatternRange = ((float)nativeOneDCodeDetails.MiddlePatternRange.Lower, (float)nativeOneDCodeDetails.MiddlePatternRange.Upper);
            }

            if (nativeOneDCodeDetails.EndPatternRange != null)
            {
                EndPatternRange = ((float)nativeOneDCodeDetails.EndPatternRange.Lower, (float)nativeOneDCodeDetails.EndPatternRange.Upper);
            }

            if (nativeOneDCodeDetails.StartPatternRange != null)
            {
                StartPatternRange = ((float)nativeOneDCodeDetails.StartPatternRange.Lower, (float)nativeOneDCodeDetails.StartPatternRange.Upper);
            }

            // These three arrays are assigned exactly as returned, with no empty-array fallback,
            // so a null from a native getter reaches callers as null.
            StartCharsBytes = nativeOneDCodeDetails.GetStartCharsBytes();
            CheckDigitBytes = nativeOneDCodeDetails.GetCheckDigitBytes();
            StopCharsBytes = nativeOneDCodeDetails.GetStopCharsBytes();
        }

        public (float, float) StartPatternRange { get; }
        public (float, float) MiddlePatternRange { get; }
        public (float, float) EndPatternRange { get; }
        public byte[] StartCharsBytes { get; }
        public byte[] CheckDigitBytes { get; }
        public byte[] StopCharsBytes { get; }
    }

    public class BarcodeReaderModule
    {
        /// <summary>
        /// Prefixes the native version string with "[android]: ", so a native value V is returned
        /// as "[android]: V".
        /// </summary>
        public static string GetVersion()
        {
            return "[android]: " + Com.Dynamsoft.Dbr.BarcodeReaderModule.Version;
        }
    }
}

/*
 * Presents a native barcode result through managed properties that read through to the wrapped
 * native item on each access. Null strings and byte arrays are replaced by empty values.
 * Format-specific detail wrappers are built on first request by type-testing the native Details
 * object, and are then cached.
 */
using Com.Dynamsoft.Core;
using Dynamsoft.Core.Maui;

namespace Dynamsoft.BarcodeReader.Maui
{
    public class BarcodeResultItem : CapturedResultItem
    {
        /// <summary>
        /// Held for the item's lifetime; every property below reads from it rather than from a
        /// snapshot.
        /// </summary>
        private Com.Dynamsoft.Dbr.BarcodeResultItem _nativeBarcodeResultItem;
        private QRCodeDetails _qrCodeDetails = null;
        private AztecDetails _aztecDetails = null;
        private PDF417Details _pdf417Details = null;
        private DataMatrixDetails _dataMatrixDetails = null;
        private OneDCodeDetails _oneDCodeDetails = null;

        public BarcodeResultItem(Com.Dynamsoft.Dbr.BarcodeResultItem nativeBarcodeResultItem) : base(nativeBarcodeResultItem)
        {
            _nativeBarcodeResultItem = nativeBarcodeResultItem;
        }

        /// <summary>
        /// Direct int-to-enum cast, so the native format values must line up with
        /// EnumBarcodeFormat.
        /// </summary>
        public EnumBarcodeFormat Format => (EnumBarcodeFormat)_nativeBarcodeResultItem.Format;

        public string FormatString => _nativeBarcodeResultItem.FormatString ?? "";

        public string Text => _nativeBarcodeResultItem.Text ?? "";

        public byte[] Bytes => _nativeBarcodeResultItem.GetBytes() ?? [];

        /// <summary>
        /// Builds a new Quadrilateral wrapper on every read.
        /// </summary>
        public Quadrilateral Location => new Quadrilateral(_nativeBarcodeResultItem.Location);

        public int Confidence => _nativeBarcodeResultItem.Confidence;

        public int Angle => _nativeBarcodeResultItem.Angle;

        public int ModuleSize => _nativeBarcodeResultItem.ModuleSize;

        public bool IsMirrored => _nativeBarcodeResultItem.IsMirrored;

        public bool IsDPM => _nativeBarcodeResultItem.IsDPM;

        /// <summary>
        /// The ??= caches a built wrapper. When Details is some other type, the result is null,
        /// null is stored, and the type test runs again on the next read. The four properties below
        /// follow the same pattern.
        /// </summary>
        public QRCodeDetails QRCodeDetails => _qrCodeDetails ??= _nativeBarcodeResultItem.Details is Com.Dynamsoft.Dbr.QRCodeDetails qrCodeDetails ? new QRCodeDetails(qrCodeDetails) : null;

        public AztecDetails AztecDetails => _aztecDetails ??= _nativeBarcodeResultItem.Details is Com.Dynamsoft.Dbr.AztecDetails aztecDetails ?  new AztecDetails(aztecDetails) : null;
        public PDF417Details PDF417Details => _pdf417Details ??= _nativeBarcodeResultItem.Details is Com.Dynamsoft.Dbr.PDF417Details pdf417Details ? new PDF417Details(pdf417Details) : null;

        public DataMatrixDetails DataMatrixDetails => _dataMatrixDetails ??= _nativeBarcodeResultItem.Details is Com.Dynamsoft.Dbr.DataMatrixDetails datamatrixDetails ? new DataMatrixDetails(datamatrixDetails) : null;

        public OneDCodeDetails OneDCodeDetails => _oneDCodeDetails ??= _nativeBarcodeResultItem.Details is Com.Dynamsoft.Dbr.OneDCodeDetails oneDCodeDetails ? new OneDCodeDetails(oneDCodeDetails) : null;
    }
}

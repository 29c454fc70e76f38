/*
 * Wraps a native captured result and turns its contents into managed wrappers. Items maps each
 * native item to the subclass for its item type, building the array on first read and reusing it
 * after. The four typed result properties build a new wrapper on every read and give null when the
 * native result has none.
 */
using Dynamsoft.BarcodeReader.Maui;
using Dynamsoft.Core.Maui;
using System;
using System.Linq;
using Dynamsoft.CodeParser.Maui;
using Dynamsoft.LabelRecognizer.Maui;
using Dynamsoft.DocumentNormalizer.Maui;

namespace Dynamsoft.CaptureVisionRouter.Maui
{
    public class CapturedResult : CapturedResultBase
    {
        private Com.Dynamsoft.Cvr.CapturedResult mNativeCapturedResult;
        /// <summary>
        /// Cache for Items; null means not yet built. An empty array counts as built, so a result
        /// with no items is not queried again.
        /// </summary>
        private CapturedResultItem[] _items = null;

        public CapturedResult(Com.Dynamsoft.Cvr.CapturedResult nativeCapturedResult) : base(nativeCapturedResult)
        {
            mNativeCapturedResult = nativeCapturedResult;
        }

        /// <summary>
        /// ??= assigns only when _items is null; if GetItems throws, nothing is cached and the next
        /// read retries.
        /// </summary>
        public CapturedResultItem[] Items => _items ??= GetItems();

        private CapturedResultItem[] GetItems()
        {
            var nativeItems = mNativeCapturedResult.GetItems();
            // Catches both a null array and an empty one, returning an empty array rather than
            // null.
            if (nativeItems is not { Length: > 0 })
            {
                return Array.Empty<CapturedResultItem>();
            }
            return nativeItems
                .Select(CapturedResultItem (item) =>
                {
                    // The native integer is read straight as the managed enum, so both numberings
                    // must agree for the right wrapper to be chosen.
                    var type = (EnumCapturedResultItemType)item.Type;
                    // Each case downcasts the native item to its concrete native class before
                    // wrapping; an unlisted type throws ArgumentOutOfRangeException and fails the
                    // whole read.
                    return type switch
                    {
                        EnumCapturedResultItemType.Barcode => new BarcodeResultItem((Com.Dynamsoft.Dbr.BarcodeResultItem)item),
                        EnumCapturedResultItemType.ParsedResult => new ParsedResultItem((Com.Dynamsoft.Dcp.ParsedResultItem)item),
                        EnumCapturedResultItemType.TextLine => new TextLineResultItem((Com.Dynamsoft.Dlr.TextLineResultItem)item),
                        EnumCapturedResultItemType.DeskewedImage => new DeskewedImageResultItem((Com.Dynamsoft.Ddn.DeskewedImageResultItem)item),
                        EnumCapturedResultItemType.EnhancedImage => new EnhancedImageResultItem((Com.Dynamsoft.Ddn.EnhancedImageResultItem)item),
                        EnumCapturedResultItemType.DetectedQuad => new DetectedQuadResultItem((Com.Dynamsoft.Ddn.DetectedQuadResultItem)item),
                        EnumCapturedResultItemType.OriginalImage => new OriginalImageResultItem((Com.Dynamsoft.Core.Basic_structures.OriginalImageResultItem)item),
                        _ => throw new ArgumentOutOfRangeException(nameof(type), type, null)
                    };
                })
                .ToArray();
        }

        public DecodedBarcodesResult? DecodedBarcodesResult
        {
            get
            {
                var result = mNativeCapturedResult.DecodedBarcodesResult;
                return result != null ? new DecodedBarcodesResult(result) : null;
            }
        }

        public ParsedResult? ParsedResult
        {
            get
            {
                var nativeResult = this.mNativeCapturedResult.ParsedResult;
                return nativeResult != null ? new ParsedResult(nativeResult) : null;
            }
        }

        public RecognizedTextLinesResult? RecognizedTextLinesResult
        {
            get
            {
                var result = mNativeCapturedResult.RecognizedTextLinesResult;
                return result != null ? new RecognizedTextLinesResult(result) : null;
            }
        }

        public ProcessedDocumentResult? ProcessedDocumentResult
        {
            get
            {
                var result = mNativeCapturedResult.ProcessedDocumentResult;
                return result != null ? new ProcessedDocumentResult(result) : null;
            }
        }
    }
}

/*
 * Wraps a native processed-document result and exposes its detected quads, deskewed images and
 * enhanced images as arrays of managed items. Each property calls the native getter and wraps
 * every element anew on each read, so unlike CapturedResult.Items nothing is cached and two reads
 * return different array instances.
 */
using Dynamsoft.Core.Maui;
using Dynamsoft.DocumentNormalizer.Maui;
using System.Linq;
using static Dynamsoft.Core.Maui.CapturedResultBase;

namespace Dynamsoft.DocumentNormalizer.Maui
{
    public class ProcessedDocumentResult : CapturedResultBase
    {
        private Com.Dynamsoft.Ddn.ProcessedDocumentResult mNativeProcessedDocumentResult;

        public ProcessedDocumentResult(Com.Dynamsoft.Ddn.ProcessedDocumentResult nativeProcessedDocumentResult) : base(nativeProcessedDocumentResult)
        {
            mNativeProcessedDocumentResult = nativeProcessedDocumentResult;
        }

        /// <summary>
        /// Item order follows the order returned by the native getter; the three arrays are built
        /// independently.
        /// </summary>
        public DetectedQuadResultItem[] DetectedQuadResultItems => GetDetectedQuadResultItems();

        private DetectedQuadResultItem[] GetDetectedQuadResultItems()
        {
            return mNativeProcessedDocumentResult.GetDetectedQuadResultItems().Select(nativeItem => 
                new DetectedQuadResultItem(nativeItem)).ToArray();
        }

        public DeskewedImageResultItem[] DeskewedImageResultItems => GetDeskewedImageResultItems();

        private DeskewedImageResultItem[] GetDeskewedImageResultItems()
        {
            return mNativeProcessedDocumentResult.GetDeskewedImageResultItems().Select(nativeItem =>
                new DeskewedImageResultItem(nativeItem)).ToArray();
        }


        /// <summary>
        /// Repeated reads in a loop repeat the native call each time; store the array in a local
        /// when iterating.
        /// </summary>
        public EnhancedImageResultItem[] EnhancedImageResultItems => GetEnhancedImageResultItems();

        private EnhancedImageResultItem[] GetEnhancedImageResultItems()
        {
            return mNativeProcessedDocumentResult.GetEnhancedImageResultItems().Select(nativeItem =>
                new EnhancedImageResultItem(nativeItem)).ToArray();
        }
    }
}

namespace Dynamsoft.CaptureVisionRouter.Maui
{
    /// <summary>
    /// Intermediate result manager.
    /// </summary>
    public class IntermediateResultManager
    {
        private readonly Com.Dynamsoft.Cvr.Intermediate_results.IntermediateResultManager _nativeManager;

        /// <summary>
        /// Internal: instances come only from CaptureVisionRouter, which caches one per router.
        /// </summary>
        internal IntermediateResultManager(Com.Dynamsoft.Cvr.Intermediate_results.IntermediateResultManager nativeManager)
        {
            _nativeManager = nativeManager;
        }

        /// <summary>
        /// Gets the original image based on the image hash ID.
        /// </summary>
        /// <param name="imageHashId">The image hash ID.</param>
        /// <returns>Image data.</returns>
        public Dynamsoft.Core.Maui.ImageData GetOriginalImage(string imageHashId)
        {
            // The native image is converted into a managed ImageData on each call.
            return Core.Maui.Utils.ConvertToMauiImage(_nativeManager.GetOriginalImage(imageHashId));
        }
    }
}

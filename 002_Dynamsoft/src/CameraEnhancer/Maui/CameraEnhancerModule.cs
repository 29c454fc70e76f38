namespace Dynamsoft.CameraEnhancer.Maui
{
    /// <summary>
    /// Provides information about the camera enhancer module.
    /// </summary>
    public class CameraEnhancerModule
    {
        /// <summary>
        /// Retrieves the version number of the Dynamsoft Camera Enhancer (DCE) module.
        /// </summary>
        /// <returns>The version number of the DCE module.</returns>
        public static string GetVersion()
        {
            // The "[android]: " prefix marks the platform, so callers receive a label and not a
            // bare version number.
            return "[android]: " + Com.Dynamsoft.Dce.CameraEnhancerModule.Version;
        }
    }
}

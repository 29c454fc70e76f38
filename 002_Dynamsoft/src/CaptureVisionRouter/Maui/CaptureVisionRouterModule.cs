/*
 * Returns the version reported by the native Android router module, prefixed with "[android]: ".
 */
using Dynamsoft.Core.Maui;

namespace Dynamsoft.CaptureVisionRouter.Maui
{
    public class CaptureVisionRouterModule
    {
        public static string GetVersion()
        {
            return "[android]: " + global::Com.Dynamsoft.Cvr.CaptureVisionRouterModule.Version;
        }
    }
}

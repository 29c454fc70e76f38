/*
 * Reports the native image processing module version, prefixed with "[android]: ".
 */
using Com.Dynamsoft.Dip;

namespace Dynamsoft.ImageProcessing.Maui;

public class ImageProcessingModule
{
    public static string GetVersion()
    {
        return "[android]: " + Com.Dynamsoft.Dip.ImageProcessingModule.Version;
    }
}

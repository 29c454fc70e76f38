/*
 * Reports the native document normalizer version, prefixed with "[android]: ".
 */
using Com.Dynamsoft.Ddn;

namespace Dynamsoft.DocumentNormalizer.Maui;
public class DocumentNormalizerModule
{
    public static string GetVersion()
    {
        return "[android]: " + Com.Dynamsoft.Ddn.DocumentNormalizerModule.Version;
    }
}

/*
 * Reports the native utility module version with an "[android]: " prefix.
 */
using Com.Dynamsoft.Utility;
namespace Dynamsoft.Utility.Maui;

public class UtilityModule
{
    public static string GetVersion()
    {
        return "[android]: " + Com.Dynamsoft.Utility.UtilityModule.Version;
    }
}

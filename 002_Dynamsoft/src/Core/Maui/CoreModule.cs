/*
 * Returns the native Android core module version, prefixed with "[android]: ".
 */
namespace Dynamsoft.Core.Maui
{
    public class CoreModule
    {
        public static string GetVersion()
        {
            return "[android]: " + Com.Dynamsoft.Core.Basic_structures.CoreModule.Version;
        }
    }
}

/*
 * Returns the native Android code parser dedicator module version, prefixed with "[android]: ".
 */
using Dynamsoft.CodeParserDedicator.Maui;

namespace Dynamsoft.CodeParserDedicator.Maui
{
    public class CodeParserDedicatorModule
    {
        public static string GetVersion()
        {
            return "[android]: " + Com.Dynamsoft.Dcp.Dedicator.CodeParserDedicatorModule.Version;
        }
    }
}

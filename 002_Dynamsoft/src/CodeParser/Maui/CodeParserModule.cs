/*
 * Returns the native Android code parser module version, prefixed with "[android]: ".
 */
using Dynamsoft.Core.Maui;

namespace Dynamsoft.CodeParser.Maui
{
    public class CodeParserModule
    {
        public static string GetVersion()
        {
            return "[android]: " + Com.Dynamsoft.Dcp.CodeParserModule.Version;
        }
    }
}

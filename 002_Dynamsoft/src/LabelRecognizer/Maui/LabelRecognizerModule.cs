/*
 * Reports the native label recognizer module version, prefixed with "[android]: ".
 */
using Com.Dynamsoft.Dlr;
namespace Dynamsoft.LabelRecognizer.Maui;

public class LabelRecognizerModule
{
    public static string GetVersion()
    {
        return "[android]: " + Com.Dynamsoft.Dlr.LabelRecognizerModule.Version;
    }
}

/*
 * Empty managed attribute mapped to the Java annotation named on it.
 */
namespace Com.Dynamsoft.Core.Intermediate_results
{
    [global::Android.Runtime.Annotation("com.dynamsoft.core.intermediate_results.EnumIntermediateResultUnitType")]
    public class EnumIntermediateResultUnitTypeAttribute : global::System.Attribute
    {
    }
}

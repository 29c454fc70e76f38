/*
 * Managed counterpart of the Java annotation com.dynamsoft.dce.EnumEnhancerFeatures; it has no
 * members.
 */
using Android.Runtime;

namespace Com.Dynamsoft.Dce;

[global::Android.Runtime.AnnotationAttribute("com.dynamsoft.dce.EnumEnhancerFeatures")]
public class EnumEnhancerFeaturesAttribute : global::System.Attribute
{
}

using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumImageSourceAdapterStatus</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumImageSourceAdapterStatus", "", "Com.Dynamsoft.Core.Basic_structures.IEnumImageSourceAdapterStatusInvoker")]
public interface IEnumImageSourceAdapterStatus : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImageSourceAdapterStatus']/field[@name='ISAS_BUFFER_EMPTY']"
	[Register ("ISAS_BUFFER_EMPTY")]
	public const int IsasBufferEmpty = 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumImageSourceAdapterStatus']/field[@name='ISAS_EXHAUSTED']"
	[Register ("ISAS_EXHAUSTED")]
	public const int IsasExhausted = 1;
}

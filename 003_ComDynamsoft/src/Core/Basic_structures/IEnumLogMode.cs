using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumLogMode</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumLogMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumLogModeInvoker")]
public interface IEnumLogMode : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumLogMode']/field[@name='LGM_CONSOLE']"
	[Register ("LGM_CONSOLE")]
	public const int LgmConsole = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumLogMode']/field[@name='LGM_FILE']"
	[Register ("LGM_FILE")]
	public const int LgmFile = 2;
}

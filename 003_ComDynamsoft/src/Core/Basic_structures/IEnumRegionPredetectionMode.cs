using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumRegionPredetectionMode</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumRegionPredetectionMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumRegionPredetectionModeInvoker")]
public interface IEnumRegionPredetectionMode : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumRegionPredetectionMode']/field[@name='RPM_AUTO']"
	[Register ("RPM_AUTO")]
	public const int RpmAuto = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumRegionPredetectionMode']/field[@name='RPM_GENERAL']"
	[Register ("RPM_GENERAL")]
	public const int RpmGeneral = 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumRegionPredetectionMode']/field[@name='RPM_GENERAL_GRAY_CONTRAST']"
	[Register ("RPM_GENERAL_GRAY_CONTRAST")]
	public const int RpmGeneralGrayContrast = 8;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumRegionPredetectionMode']/field[@name='RPM_GENERAL_HSV_CONTRAST']"
	[Register ("RPM_GENERAL_HSV_CONTRAST")]
	public const int RpmGeneralHsvContrast = 16;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumRegionPredetectionMode']/field[@name='RPM_GENERAL_RGB_CONTRAST']"
	[Register ("RPM_GENERAL_RGB_CONTRAST")]
	public const int RpmGeneralRgbContrast = 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumRegionPredetectionMode']/field[@name='RPM_MANUAL_SPECIFICATION']"
	[Register ("RPM_MANUAL_SPECIFICATION")]
	public const int RpmManualSpecification = 32;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumRegionPredetectionMode']/field[@name='RPM_REV']"
	[Register ("RPM_REV")]
	public const int RpmRev = -2147483648;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumRegionPredetectionMode']/field[@name='RPM_SKIP']"
	[Register ("RPM_SKIP")]
	public const int RpmSkip = 0;
}

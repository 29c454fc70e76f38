using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumGrayscaleEnhancementMode</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumGrayscaleEnhancementMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumGrayscaleEnhancementModeInvoker")]
public interface IEnumGrayscaleEnhancementMode : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumGrayscaleEnhancementMode']/field[@name='GEM_AUTO']"
	[Register ("GEM_AUTO")]
	public const int GemAuto = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumGrayscaleEnhancementMode']/field[@name='GEM_END']"
	[Register ("GEM_END")]
	public const int GemEnd = -1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumGrayscaleEnhancementMode']/field[@name='GEM_GENERAL']"
	[Register ("GEM_GENERAL")]
	public const int GemGeneral = 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumGrayscaleEnhancementMode']/field[@name='GEM_GRAY_EQUALIZE']"
	[Register ("GEM_GRAY_EQUALIZE")]
	public const int GemGrayEqualize = 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumGrayscaleEnhancementMode']/field[@name='GEM_GRAY_SMOOTH']"
	[Register ("GEM_GRAY_SMOOTH")]
	public const int GemGraySmooth = 8;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumGrayscaleEnhancementMode']/field[@name='GEM_REV']"
	[Register ("GEM_REV")]
	public const int GemRev = -2147483648;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumGrayscaleEnhancementMode']/field[@name='GEM_SHARPEN_SMOOTH']"
	[Register ("GEM_SHARPEN_SMOOTH")]
	public const int GemSharpenSmooth = 16;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumGrayscaleEnhancementMode']/field[@name='GEM_SKIP']"
	[Register ("GEM_SKIP")]
	public const int GemSkip = 0;
}

using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumColourChannelUsageType']"
    [global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumColourChannelUsageType", "", "Com.Dynamsoft.Core.Basic_structures.IEnumColourChannelUsageTypeInvoker")]
    public interface IEnumColourChannelUsageType : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumColourChannelUsageType']/field[@name='CCUT_AUTO']"
        [Register("CCUT_AUTO")]
        public const int CcutAuto = 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumColourChannelUsageType']/field[@name='CCUT_FULL_CHANNEL']"
        [Register("CCUT_FULL_CHANNEL")]
        public const int CcutFullChannel = 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumColourChannelUsageType']/field[@name='CCUT_RGB_B_CHANNEL_ONLY']"
        [Register("CCUT_RGB_B_CHANNEL_ONLY")]
        public const int CcutRgbBChannelOnly = 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumColourChannelUsageType']/field[@name='CCUT_RGB_G_CHANNEL_ONLY']"
        [Register("CCUT_RGB_G_CHANNEL_ONLY")]
        public const int CcutRgbGChannelOnly = 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumColourChannelUsageType']/field[@name='CCUT_RGB_R_CHANNEL_ONLY']"
        [Register("CCUT_RGB_R_CHANNEL_ONLY")]
        public const int CcutRgbRChannelOnly = 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/interface[@name='EnumColourChannelUsageType']/field[@name='CCUT_Y_CHANNEL_ONLY']"
        [Register("CCUT_Y_CHANNEL_ONLY")]
        public const int CcutYChannelOnly = 2;
    }
}

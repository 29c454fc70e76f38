/*
 * Base wrapper for one native result item; Type reinterprets the native integer as the managed
 * enum, and a null ROI or task name comes back as an empty string.
 */
using Dynamsoft.Core.Maui;

namespace Dynamsoft.Core.Maui
{
    public class CapturedResultItem
    {
        private Com.Dynamsoft.Core.Basic_structures.CapturedResultItem mNativeItem;

        public CapturedResultItem(Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeItem)
        {
            mNativeItem = nativeItem;
        }

        public EnumCapturedResultItemType Type => (EnumCapturedResultItemType)mNativeItem.Type;

        public string TargetROIDefName => mNativeItem.TargetROIDefName ?? "";

        public string TaskName => mNativeItem.TaskName ?? "";
    }
}

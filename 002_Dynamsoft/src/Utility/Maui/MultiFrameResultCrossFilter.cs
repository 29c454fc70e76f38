/*
 * Adapts one native multi-frame result filter to the MAUI ICapturedResultFilter interface. Every
 * method casts the item-type enum to its integer and forwards it to the native filter created in
 * the constructor, so all settings for cross verification, deduplication, forget time and latest
 * overlapping live in that native object. GetNativeInstance returns that same object, so changes
 * made before or after handing it to a router act on one shared state.
 */
using Dynamsoft.Core.Maui;
using Com.Dynamsoft.Cvr;

namespace Dynamsoft.Utility.Maui
{
    public class MultiFrameResultCrossFilter : Dynamsoft.CaptureVisionRouter.Maui.ICapturedResultFilter
    {
        private readonly Com.Dynamsoft.Utility.MultiFrameResultCrossFilter nativeFilter;

        public MultiFrameResultCrossFilter()
        {
            nativeFilter = new Com.Dynamsoft.Utility.MultiFrameResultCrossFilter();
        }

        /// <summary>
        /// The setters' argument is named for several item types, and whatever integer the enum
        /// value holds is passed unchanged, while each getter asks about one type.
        /// </summary>
        public void EnableResultCrossVerification(EnumCapturedResultItemType resultItemTypes, bool enable)
        {
            nativeFilter.EnableResultCrossVerification((int)resultItemTypes, enable);
        }

        public bool IsResultCrossVerificationEnabled(EnumCapturedResultItemType type)
        {
            return nativeFilter.IsResultCrossVerificationEnabled((int)type);
        }

        public void EnableResultDeduplication(EnumCapturedResultItemType resultItemTypes, bool enable)
        {
            nativeFilter.EnableResultDeduplication((int)resultItemTypes, enable);
        }

        public bool IsResultDeduplicationEnabled(EnumCapturedResultItemType type)
        {
            return nativeFilter.IsResultDeduplicationEnabled((int)type);
        }

        /// <summary>
        /// The time value is forwarded as given, with no unit conversion or range check.
        /// </summary>
        public void SetDuplicateForgetTime(EnumCapturedResultItemType resultItemTypes, int time)
        {
            nativeFilter.SetDuplicateForgetTime((int)resultItemTypes, time);
        }

        public int GetDuplicateForgetTime(EnumCapturedResultItemType type)
        {
            return nativeFilter.GetDuplicateForgetTime((int)type);
        }

        public void EnableLatestOverlapping(EnumCapturedResultItemType type, bool enable)
        {
            nativeFilter.EnableLatestOverlapping((int)type, enable);
        }

        public bool IsLatestOverlappingEnabled(EnumCapturedResultItemType type)
        {
            return nativeFilter.IsLatestOverlappingEnabled((int)type);
        }

        public int GetMaxOverlappingFrames(EnumCapturedResultItemType type)
        {
            return nativeFilter.GetMaxOverlappingFrames((int)type);
        }

        public void SetMaxOverlappingFrames(EnumCapturedResultItemType type, int maxOverlappingFrames)
        {
            nativeFilter.SetMaxOverlappingFrames((int)type, maxOverlappingFrames);
        }

        public ICapturedResultFilter GetNativeInstance()
        {
            return nativeFilter;
        }
     
    }
}

/*
 * Forwards fetching control, buffer limits, buffer state and colour channel usage to a wrapped
 * native image source adapter. The native adapter comes from the protected constructor or from
 * SetNativeImageSourceAdapter; the parameterless constructor leaves it null, so one must be set
 * before any other method is called, or the call throws NullReferenceException.
 */
using Dynamsoft.Core.Maui;

namespace Dynamsoft.Core.Maui
{
    public class ImageSourceAdapter
    {
        private Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter imageSourceAdapter;


        protected ImageSourceAdapter(Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter adapter)
        {
            imageSourceAdapter = adapter;
        }

        protected ImageSourceAdapter()
        { 
            
        }


        /// <summary>
        /// Replaces the wrapped native adapter; later calls go to the new one.
        /// </summary>
        public void SetNativeImageSourceAdapter(Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter nativeImageSourceAdapter)
        {
            this.imageSourceAdapter = nativeImageSourceAdapter;
        }

        public void StartFetching()
        {
            imageSourceAdapter.StartFetching();
        }

        public void StopFetching()
        {
            imageSourceAdapter.StopFetching();
        }

        public void SetMaximumImageCount(int count)
        {
            imageSourceAdapter.MaximumImageCount = count;
        }

        public int GetMaximumImageCount()
        {
            return imageSourceAdapter.MaximumImageCount;
        }

        public int GetImageCount()
        {
            return imageSourceAdapter.ImageCount;
        }

        public bool IsBufferEmpty()
        {
            return imageSourceAdapter.IsBufferEmpty;
        }

        public void ClearBuffer()
        {
            imageSourceAdapter.ClearBuffer();
        }

        /// <summary>
        /// Stored natively as an integer, so the managed enum values must match the native ones.
        /// </summary>
        public void SetColourChannelUsageType(EnumColourChannelUsageType type)
        {
            imageSourceAdapter.ColourChannelUsageType = (int)type;
        }

        public EnumColourChannelUsageType GetColourChannelUsageType()
        {
            return (EnumColourChannelUsageType)imageSourceAdapter.ColourChannelUsageType;
        }

        /// <summary>
        /// Virtual, so a subclass may return a different native instance than the stored field.
        /// </summary>
        public virtual Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter GetNativeInstance()
        {
            return imageSourceAdapter;
        }
    }
}

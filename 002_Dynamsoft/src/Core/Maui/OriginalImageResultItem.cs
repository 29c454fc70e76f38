/*
 * Result item carrying the original image; each read of ImageData copies the native image into a
 * new managed ImageData, or gives null when the native item has none.
 */
using Dynamsoft.Core.Maui;

namespace Dynamsoft.Core.Maui
{
    public class OriginalImageResultItem : CapturedResultItem
    {
        private Com.Dynamsoft.Core.Basic_structures.OriginalImageResultItem originalImageResultItem;

        public OriginalImageResultItem(Com.Dynamsoft.Core.Basic_structures.OriginalImageResultItem item) : base(item) 
        {
            originalImageResultItem = item;
        }

        public ImageData ImageData => GetImageData();

        private ImageData? GetImageData()
        {
            return Utils.ConvertToMauiImage(originalImageResultItem.ImageData);
        }
    }
}

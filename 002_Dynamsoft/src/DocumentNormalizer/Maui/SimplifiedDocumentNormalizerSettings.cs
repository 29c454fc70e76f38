/*
 * Live view over a native document normalizer settings object: every property reads from and
 * writes to the native instance at once, with no managed copy. Enum properties are converted to
 * and from native integers, PageSize to and from a two-element integer list, and the mode arrays
 * to and from integer lists. GetNativeInstance hands out the same native object, so changes made
 * through either side are seen by the other.
 */
using Dynamsoft.Core.Maui;
using Dynamsoft.DocumentNormalizer.Maui;
using System;
using System.Collections.Generic;
using System.Linq;
using Size = Microsoft.Maui.Graphics.Size;

namespace Dynamsoft.DocumentNormalizer.Maui
{
    public class SimplifiedDocumentNormalizerSettings
    {
        private Com.Dynamsoft.Ddn.SimplifiedDocumentNormalizerSettings mNativeDocumentNormalizerSettings;

        public SimplifiedDocumentNormalizerSettings(Com.Dynamsoft.Ddn.SimplifiedDocumentNormalizerSettings nativeDocumentNormalizerSettings)
        {
            mNativeDocumentNormalizerSettings = nativeDocumentNormalizerSettings;
        }

        public EnumImageColourMode ColourMode
        {
            // The integer is cast straight to the enum, so a native value with no named member
            // still comes back as an unnamed enum value.
            get => (EnumImageColourMode)mNativeDocumentNormalizerSettings.ColourMode;
            set => mNativeDocumentNormalizerSettings.ColourMode = (int)value;
        }

        public Size PageSize
        {
            get
            {
                var nativeList = mNativeDocumentNormalizerSettings.PageSize;
                // Null or fewer than two entries reads as Size.Zero; entries beyond the first two
                // are ignored.
                if (nativeList == null || nativeList.Count < 2)
                {
                    return Size.Zero;
                }
                return new Size(
                    width: (double)nativeList[0],
                    height: (double)nativeList[1]
                );
            }
            set
            {
                // Writes a new list, truncating each dimension toward zero, e.g. 210.9 by 297.2
                // becomes [210, 297].
                mNativeDocumentNormalizerSettings.PageSize = new List<int>
                {
                    (int)value.Width,
                    (int)value.Height
                };
            }
        }

        public int Brightness
        {
            get => mNativeDocumentNormalizerSettings.Brightness;
            set => mNativeDocumentNormalizerSettings.Brightness = value;
        }

        public int Contrast
        {
            get => mNativeDocumentNormalizerSettings.Contrast;
            set => mNativeDocumentNormalizerSettings.Contrast = value;
        }

        public int MaxThreadsInOneTask
        {
            get => mNativeDocumentNormalizerSettings.MaxThreadsInOneTask;
            set => mNativeDocumentNormalizerSettings.MaxThreadsInOneTask = value;
        }

        public int ScaleDownThreshold
        {
            get => mNativeDocumentNormalizerSettings.ScaleDownThreshold;
            set => mNativeDocumentNormalizerSettings.ScaleDownThreshold = value;
        }

        public EnumGrayscaleTransformationMode[] GrayscaleTransformationModes
        {
            // The getter returns a new array each time, so changing its elements does not touch
            // the settings; assign a whole array to apply changes.
            get => GetGrayscaleTransformationModes();
            set => SetGrayscaleTransformationModes(value);
        }

        private EnumGrayscaleTransformationMode[] GetGrayscaleTransformationModes()
        {
            // A null native list reads as an empty array.
            return mNativeDocumentNormalizerSettings.GrayscaleTransformationModes?.Cast<EnumGrayscaleTransformationMode>().ToArray()
                ?? Array.Empty<EnumGrayscaleTransformationMode>();
        }

        private void SetGrayscaleTransformationModes(EnumGrayscaleTransformationMode[]? modes)
        {
            // Assigning null stores an empty list, which clears the modes rather than leaving them
            // unchanged.
            var nativeList = modes?.Cast<int>().ToList() ?? new List<int>();
            mNativeDocumentNormalizerSettings.GrayscaleTransformationModes = nativeList;
        }

        public EnumGrayscaleEnhancementMode[] GrayscaleEnhancementModes
        {
            // Same copy-on-read and null-clears-on-write rules as GrayscaleTransformationModes.
            get => GetGrayscaleEnhancementModes();
            set => SetGrayscaleEnhancementModes(value);
        }

        private EnumGrayscaleEnhancementMode[] GetGrayscaleEnhancementModes()
        {
            return mNativeDocumentNormalizerSettings.GrayscaleEnhancementModes?.Cast<EnumGrayscaleEnhancementMode>().ToArray()
                ?? System.Array.Empty<EnumGrayscaleEnhancementMode>();
        }

        private void SetGrayscaleEnhancementModes(EnumGrayscaleEnhancementMode[]? modes)
        {
            var nativeList = modes?.Cast<int>().ToList() ?? new List<int>();
            mNativeDocumentNormalizerSettings.GrayscaleEnhancementModes = nativeList;
        }

        public int MinQuadrilateralAreaRatio
        {
            get => mNativeDocumentNormalizerSettings.MinQuadrilateralAreaRatio;
            set => mNativeDocumentNormalizerSettings.MinQuadrilateralAreaRatio = value;
        }

        public int ExpectedDocumentsCount
        {
            get => mNativeDocumentNormalizerSettings.ExpectedDocumentsCount;
            set => mNativeDocumentNormalizerSettings.ExpectedDocumentsCount = value;
        }

        /// <summary>
        /// Returns the wrapped object itself, so settings changed here are visible to any native
        /// consumer holding it.
        /// </summary>
        public Com.Dynamsoft.Ddn.SimplifiedDocumentNormalizerSettings GetNativeInstance()
        {
            return this.mNativeDocumentNormalizerSettings;
        }
    }
}

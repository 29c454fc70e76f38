/*
 * Managed copy of raw pixel data with size, row stride, pixel format and orientation;
 * ToImageSource turns it into a MAUI image by rebuilding the native image, converting it to a
 * bitmap and encoding that as PNG.
 */
using Android.Graphics;
using Microsoft.Maui.Controls;
using Com.Dynamsoft.Core.Basic_structures;
using System.Collections.Generic;
using System.IO;

namespace Dynamsoft.Core.Maui
{
    public class ImageData
    {
        public IList<byte> Bytes { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public int Stride { get; set; }

        public EnumImagePixelFormat Format { get; set; }

        public int Orientation { get; set; }

        public ImageData(IList<byte> bytes, int width, int height, int stride, EnumImagePixelFormat format, int orientation)
        {
            Bytes = bytes;
            Width = width;
            Height = height;
            Stride = stride;
            Format = format;
            Orientation = orientation;
        }

        public ImageSource ToImageSource()
        {
            Bitmap bitmap = new Com.Dynamsoft.Core.Basic_structures.ImageData()
            {
                Bytes = this.Bytes,
                Width = this.Width,
                Height = this.Height,
                Stride = this.Stride,
                Format = (int)this.Format,
                Orientation = this.Orientation
            }.ToBitmap();
            using var stream = new MemoryStream();
            // PNG is lossless, so the quality value 100 has no effect on the output.
            bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
            stream.Position = 0; // Reset the position of the memory stream
            // The lambda copies the bytes each time it runs; MemoryStream.ToArray still works
            // after the using block disposes the stream, so every later load gets a fresh stream.
            return ImageSource.FromStream(() => new MemoryStream(stream.ToArray()));
        }
    }
}

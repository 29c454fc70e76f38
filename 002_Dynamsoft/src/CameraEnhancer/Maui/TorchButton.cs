namespace Dynamsoft.CameraEnhancer.Maui
{
    /// <summary>
    /// Represents a torch button.
    /// </summary>
    public class TorchButton
    {
        /// <summary>
        /// Gets or sets the X coordinate of the torch button.
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Gets or sets the Y coordinate of the torch button.
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// Gets or sets the width of the torch button.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Gets or sets the height of the torch button.
        /// </summary>
        public double Height { get; set; }

     
        /// <summary>
        /// Gets or sets the image source shown when the torch is on.
        /// </summary>
        public Microsoft.Maui.Controls.ImageSource TorchOnImageSource { get; set; }


        /// <summary>
        /// Gets or sets the image source shown when the torch is off.
        /// </summary>
        public Microsoft.Maui.Controls.ImageSource TorchOffImageSource { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TorchButton"/> class.
        /// </summary>
        /// <param name="x">The X coordinate of the torch button.</param>
        /// <param name="y">The Y coordinate of the torch button.</param>
        /// <param name="width">The width of the torch button.</param>
        /// <param name="height">The height of the torch button.</param>
        /// <param name="onImageSource">The image source shown when the torch is on.</param>
        /// <param name="offImageSource">The image source shown when the torch is off.</param>
        public TorchButton(double x, double y, double width, double height, Microsoft.Maui.Controls.ImageSource onImageSource, Microsoft.Maui.Controls.ImageSource offImageSource)
        {
            // Plain values with no validation; either image source may be null.
            X = x;
            Y = y;
            Width = width;
            Height = height;
            TorchOnImageSource = onImageSource;
            TorchOffImageSource = offImageSource;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TorchButton"/> class.
        /// </summary>
        public TorchButton()
        {
        }
    }
}

namespace Dynamsoft.CameraEnhancer.Maui
{
    /// <summary>
    /// Represents a toggle button for the camera.
    /// </summary>
    public class CameraToggleButton
    {
        /// <summary>
        /// Gets or sets the x-coordinate of the button relative to its parent container.
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Gets or sets the y-coordinate of the button relative to its parent container.
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// Gets or sets the width of the button.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Gets or sets the height of the button.
        /// </summary>
        public double Height { get; set; }


        /// <summary>
        /// Gets or sets the image source for the camera toggle button.
        /// </summary>
        public Microsoft.Maui.Controls.ImageSource CameraToggleImageSource { get; set; }

        /// <summary>
        /// Initializes a new instance of the CameraToggleButton class.
        /// </summary>
        public CameraToggleButton()
        {
        }

        /// <summary>
        /// Initializes a new instance of the CameraToggleButton class.
        /// </summary>
        /// <param name="x">The X coordinate of the button's position.</param>
        /// <param name="y">The Y coordinate of the button's position.</param>
        /// <param name="width">The width of the button.</param>
        /// <param name="height">The height of the button.</param>
        /// <param name="cameraToggleImageSource">The image source for the camera toggle button.</param>
        public CameraToggleButton(double x, double y, double width, double height, Microsoft.Maui.Controls.ImageSource cameraToggleImageSource)
        {
            // Plain values only; nothing here validates the sizes or the image source.
            X = x;
            Y = y;
            Width = width;
            Height = height;
            CameraToggleImageSource = cameraToggleImageSource;
        }
    }
}

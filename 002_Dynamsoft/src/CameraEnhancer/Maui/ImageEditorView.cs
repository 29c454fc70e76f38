namespace Dynamsoft.CameraEnhancer.Maui
{
    /// <summary>
    /// Used to display the edit area of an image.
    /// </summary>
    public class ImageEditorView: Microsoft.Maui.Controls.View
    {
        /// <summary>
        /// Gets the drawing item that is currently selected.
        /// </summary>
        public Dynamsoft.CameraEnhancer.Maui.DrawingItem SelectedDrawingItem
        {
            get
            {
                // Computed on every read; nothing is cached.
                return GetSelectedDrawingItem();
            }
        }

        /// <summary>
        /// Gets the native instance of the ImageEditorView.
        /// </summary>
        internal Com.Dynamsoft.Dce.ImageEditorView NativeInstance
        {
            get
            {
                // Null until a handler assigns the native view.
                return (Com.Dynamsoft.Dce.ImageEditorView)GetValue(NativeEditorViewProperty);
            }
            set
            {
                SetValue(NativeEditorViewProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the original image.
        /// </summary>
        public Dynamsoft.Core.Maui.ImageData OriginalImage
        {
            get { return (Dynamsoft.Core.Maui.ImageData)GetValue(OriginalImageProperty); }
            set { SetValue(OriginalImageProperty, value); }
        }

        /// <summary>
        /// Gets the drawing layer of specified id of this instance.
        /// </summary>
        /// <param name="id">The layer indicator.</param>
        /// <returns>Native implementation of the drawing layer.</returns>
        public DrawingLayer GetDrawingLayer(EnumDrawingLayerId id)
        {
            // The enum is cast to its integer value for the native lookup; this fails if the
            // native view is not yet set.
            return new DrawingLayer(NativeInstance.GetDrawingLayer((int)id));
        }

        /// <summary>
        /// Gets the selected drawing item.
        /// </summary>
        /// <returns>The selected drawing item.</returns>
        public DrawingItem GetSelectedDrawingItem()
        {
            // The selected item is always cast to a quad item, so any other item type throws here.
            var nativeItem = (Com.Dynamsoft.Dce.QuadDrawingItem)NativeInstance.SelectedDrawingItem;
            if (nativeItem != null)
            {
                var drawingItem = new QuadDrawingItem(nativeItem);
                return drawingItem;
            }
            // Null when nothing is selected.
            return null;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ImageEditorView"/> class.
        /// </summary>
        public ImageEditorView() : base()
        {
        }

        #region property
        // Bindable property for OriginalImage
        public static readonly Microsoft.Maui.Controls.BindableProperty OriginalImageProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(
                propertyName: nameof(OriginalImage),
                returnType: typeof(Dynamsoft.Core.Maui.ImageData),
                declaringType: typeof(ImageEditorView),
                defaultValue: null,
                defaultBindingMode: Microsoft.Maui.Controls.BindingMode.TwoWay);

        // Bindable property for NativeEditorView
        internal static readonly Microsoft.Maui.Controls.BindableProperty NativeEditorViewProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(
                propertyName: "NativeInstance",
                returnType: typeof(Com.Dynamsoft.Dce.ImageEditorView),
                declaringType: typeof(ImageEditorView),
                defaultValue: null,
                defaultBindingMode: Microsoft.Maui.Controls.BindingMode.TwoWay);
        #endregion
    }
}

using Android.Graphics;

namespace Dynamsoft.CameraEnhancer.Maui
{
    /// <summary>
    /// Serves as the base class for a view of camera enhanced capturing. You can perform scanning with the view by inheriting from it. If using the default UI of this SDK, use [CameraEnhancer](Dynamsoft.CaptureVisionRouter.Maui.CameraEnhancer.html) instead.
    /// </summary>
    public class CameraView: Microsoft.Maui.Controls.View
    {
        /// <summary>
        /// Obtains reference of the torch button of the instance.
        /// </summary>
        public TorchButton TorchButton
        {
            // Null until assigned, because the bindable default is null.
            get { return (TorchButton)GetValue(TorchButtonProperty); }
            set { SetValue(TorchButtonProperty, value); }
        }

        /// <summary>
        /// Obtains reference of the CameraToggleButton of the instance.
        /// </summary>
        public CameraToggleButton CameraToggleButton
        {
            get { return (CameraToggleButton)GetValue(CameraToggleButtonProperty); }
            set { SetValue(CameraToggleButtonProperty, value); }
        }

        /// <summary>
        /// Gets native instance of the CameraView of this CameraEnhancer instance.
        /// </summary>
        internal Com.Dynamsoft.Dce.CameraView NativeInstance
        {
            // Null until a handler assigns the native view. Calls that use it, such as
            // GetDrawingLayer, fail before then.
            get { return (Com.Dynamsoft.Dce.CameraView)GetValue(NativeCameraViewProperty); }
            set { SetValue(NativeCameraViewProperty, value); }
        }


        /// <summary>
        /// Indicates whether the torch button is visible, with a default value of false.
        /// </summary>
        public bool TorchButtonVisible
        {
            get { return (bool)GetValue(TorchButtonVisibleProperty); }
            set { SetValue(TorchButtonVisibleProperty, value); }
        }

        /// <summary>
        /// Indicates whether the camera toggle button is visible, with a default value of false.
        /// </summary>
        public bool CameraToggleButtonVisible
        {
            get { return (bool)GetValue(CameraToggleButtonVisibleProperty); }
            set { SetValue(CameraToggleButtonVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets whether to show the scan region mask of the DCECameraView.
        /// </summary>
        public bool ScanRegionMaskVisible
        {
            get { return (bool)GetValue(ScanRegionMaskVisibleProperty); }
            set { SetValue(ScanRegionMaskVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets visibility of the laser of the scanning region.
        /// </summary>
        public bool ScanLaserVisible
        {
            get { return (bool)GetValue(ScanLaserVisibleProperty); }
            set { SetValue(ScanLaserVisibleProperty, value); }
        }

        /// <summary>
        /// Gets the drawing layer of specified id of this instance.
        /// </summary>
        /// <param name="id">The layer indicator.</param>
        /// <returns>Native implementation of the drawing layer.</returns>
        public DrawingLayer GetDrawingLayer(EnumDrawingLayerId id)
        {
            // The enum is cast to its integer value for the native lookup, and a new wrapper is
            // made on each call.
            return new DrawingLayer(NativeInstance.GetDrawingLayer((int)id));
        }


        /// <summary>
        /// CameraView constructor.
        /// </summary>
        public CameraView() : base()
        {
        }

        #region property
        // Bindable property for TorchButtonVisible
        static readonly Microsoft.Maui.Controls.BindableProperty TorchButtonVisibleProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(
                propertyName: nameof(TorchButtonVisible),
                returnType: typeof(bool),
                declaringType: typeof(CameraView),
                defaultValue: false,
                defaultBindingMode: Microsoft.Maui.Controls.BindingMode.TwoWay);

        // Bindable property for ScanRegionMaskVisible
        static readonly Microsoft.Maui.Controls.BindableProperty ScanRegionMaskVisibleProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            propertyName: nameof(ScanRegionMaskVisible),
            returnType: typeof(bool),
            declaringType: typeof(CameraView),
            defaultValue: true,
            defaultBindingMode: Microsoft.Maui.Controls.BindingMode.TwoWay);

        // Bindable property for ScanLaserVisible
        static readonly Microsoft.Maui.Controls.BindableProperty ScanLaserVisibleProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(
                propertyName: nameof(ScanLaserVisible),
                returnType: typeof(bool),
                declaringType: typeof(CameraView),
                defaultValue: false,
                defaultBindingMode: Microsoft.Maui.Controls.BindingMode.TwoWay);

        // Bindable property for TorchButton
        static readonly Microsoft.Maui.Controls.BindableProperty TorchButtonProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(
                propertyName: nameof(TorchButton),
                returnType: typeof(TorchButton),
                declaringType: typeof(CameraView),
                defaultValue: null,
                defaultBindingMode: Microsoft.Maui.Controls.BindingMode.TwoWay);

        // Bindable property for CameraToggleButton
        static readonly Microsoft.Maui.Controls.BindableProperty CameraToggleButtonProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(
                propertyName: nameof(CameraToggleButton),
                returnType: typeof(CameraToggleButton),
                declaringType: typeof(CameraView),
                defaultValue: null,
                defaultBindingMode: Microsoft.Maui.Controls.BindingMode.TwoWay);

        // Bindable property for CameraToggleButtonVisible
        static readonly Microsoft.Maui.Controls.BindableProperty CameraToggleButtonVisibleProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(
                propertyName: nameof(CameraToggleButtonVisible),
                returnType: typeof(bool),
                declaringType: typeof(CameraView),
                defaultValue: false,
                defaultBindingMode: Microsoft.Maui.Controls.BindingMode.TwoWay);

        // Bindable property for NativeCameraView
        static readonly Microsoft.Maui.Controls.BindableProperty NativeCameraViewProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(
                propertyName: "NativeInstance",
                returnType: typeof(Com.Dynamsoft.Dce.CameraView),
                declaringType: typeof(CameraView),
                defaultValue: null,
                defaultBindingMode: Microsoft.Maui.Controls.BindingMode.TwoWay);

        #endregion
    }
}

/*
 * Defines the abstract managed base for drawing items: it holds the native item and reads or
 * writes its style id and media type through it. The parameterless constructor leaves the native
 * item null, and both properties read that field directly.
 */
using Com.Dynamsoft.Dce;
using Microsoft.Maui.Graphics;

namespace Dynamsoft.CameraEnhancer.Maui
{
    public abstract class DrawingItem
    {
        private Com.Dynamsoft.Dce.DrawingItem _nativeDrawingItem;

        public DrawingItem(Com.Dynamsoft.Dce.DrawingItem nativeDrawingItem)
        {
            _nativeDrawingItem = nativeDrawingItem;
        }

        public DrawingItem(){}

        

        public int DrawingStyleId
        {
            get { return _nativeDrawingItem.DrawingStyleId; }
            set { _nativeDrawingItem.DrawingStyleId = value; }
        }

        public EnumDrawingItemMediaType MediaType
        {
            get { return (EnumDrawingItemMediaType)_nativeDrawingItem.MediaType; }
        }

        /// <summary>
        /// Virtual so subclasses can return their typed native item; DrawingLayer's setter calls
        /// this to build the native array.
        /// </summary>
        internal virtual Com.Dynamsoft.Dce.DrawingItem GetNativeInstance() => _nativeDrawingItem;
    }
}

/*
 * Wraps a native quad drawing item, built either from an existing native item or from a managed
 * Quadrilateral. The typed native reference serves both Quad and the GetNativeInstance override
 * used when a layer's items are written back.
 */
using Com.Dynamsoft.Dce;
using Dynamsoft.Core.Maui;

namespace Dynamsoft.CameraEnhancer.Maui
{
    public class QuadDrawingItem : DrawingItem
    {
        private readonly Com.Dynamsoft.Dce.QuadDrawingItem _nativeQuadDrawingItem;

        /// <summary>
        /// The same native item goes to the base for style and media type and is kept here with its
        /// quad type.
        /// </summary>
        public QuadDrawingItem(Com.Dynamsoft.Dce.QuadDrawingItem item) : base(item) => _nativeQuadDrawingItem = item;

        /// <summary>
        /// Creates a native quad item from the quadrilateral's native instance and then runs the
        /// first constructor.
        /// </summary>
        public QuadDrawingItem(Quadrilateral quadrilateral) : this(new Com.Dynamsoft.Dce.QuadDrawingItem(quadrilateral.GetNativeInstance())) { }

        

        /// <summary>
        /// Builds a new Quadrilateral wrapper on each read.
        /// </summary>
        public Quadrilateral Quad => new Quadrilateral(_nativeQuadDrawingItem.Quad);

        /// <summary>
        /// The covariant return overrides the base method, so DrawingLayer gets this native quad
        /// item when it assigns items.
        /// </summary>
        internal override Com.Dynamsoft.Dce.QuadDrawingItem GetNativeInstance() => _nativeQuadDrawingItem;
    }
}

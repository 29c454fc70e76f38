/*
 * Wraps a native drawing layer, passing id, visibility, clearing and default style straight
 * through. It converts the native item array to managed DrawingItem wrappers on read and back to
 * native items on write.
 */
using Com.Dynamsoft.Dce;
using System.Collections.Generic;
using System.Linq;

namespace Dynamsoft.CameraEnhancer.Maui
{
    public class DrawingLayer
    {
        private Com.Dynamsoft.Dce.DrawingLayer _nativeDrawingLayer;

        public DrawingLayer(Com.Dynamsoft.Dce.DrawingLayer nativeDrawingLayer) => _nativeDrawingLayer = nativeDrawingLayer;

        public int Id { get => _nativeDrawingLayer.Id; }

        public IList<DrawingItem> DrawingItems
        {
            // Keeps only native items whose MediaType equals 2, casts each to the native quad item
            // and wraps it; items of other media types are dropped. A null native array yields an
            // empty list. Each read builds new wrappers, so changes to the returned list reach the
            // layer only when assigned back.
            get => _nativeDrawingLayer.DrawingItems?.Where(nativeDrawingItem => nativeDrawingItem.MediaType == 2)
                .Select(nativeDrawingItem => (DrawingItem)new QuadDrawingItem((Com.Dynamsoft.Dce.QuadDrawingItem)nativeDrawingItem))
                .ToList()  ?? [];
            // Replaces the native item array with the native instance of each wrapper; a null
            // value throws ArgumentNullException from LINQ's Select.
            set => _nativeDrawingLayer.DrawingItems = value.Select(item => item.GetNativeInstance()).ToArray();
        }

        public bool Visible { get => _nativeDrawingLayer.Visible; set => _nativeDrawingLayer.Visible = value; }

        public void ClearDrawingItems() => _nativeDrawingLayer.ClearDrawingItems();

        /// <summary>
        /// The enum is passed as its underlying int.
        /// </summary>
        public void SetDefaultStyle(EnumDrawingStyleId styleId) => _nativeDrawingLayer.SetDefaultStyle((int) styleId);
    }
}

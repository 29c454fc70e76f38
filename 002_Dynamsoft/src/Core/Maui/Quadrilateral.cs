/*
 * Wraps a native quadrilateral, converting between MAUI points with double coordinates and native
 * integer points. Null or malformed input never leaves the wrapper empty: it falls back to an
 * all-zero or default native quadrilateral, and missing native points or bounds read back as
 * zeros.
 */
using Dynamsoft.Core.Maui;
using Microsoft.Maui.Graphics;

namespace Dynamsoft.Core.Maui
{
    public class Quadrilateral
    {
        private Com.Dynamsoft.Core.Basic_structures.Quadrilateral quadrilateral;

        public Quadrilateral(Com.Dynamsoft.Core.Basic_structures.Quadrilateral? quad)
        {
            // A null native quad becomes four (0,0) corners instead of a null field, so later
            // members can always call into it.
            this.quadrilateral = quad ?? this.initFromPoints(new Point[] { Point.Zero, Point.Zero, Point.Zero, Point.Zero });
        }

        public Quadrilateral(Microsoft.Maui.Graphics.Point[] points)
        {
            this.quadrilateral = initFromPoints(points);
        }

        private Com.Dynamsoft.Core.Basic_structures.Quadrilateral initFromPoints(Microsoft.Maui.Graphics.Point[] points)
        {
            // Anything other than exactly four points falls back to the default native
            // constructor. Casting to int truncates toward zero, e.g. (3.7, -1.5) becomes (3, -1).
            if (points != null && points.Length == 4)
            {
                return new Com.Dynamsoft.Core.Basic_structures.Quadrilateral(
                    new Android.Graphics.Point((int)points[0].X, (int)points[0].Y),
                    new Android.Graphics.Point((int)points[1].X, (int)points[1].Y),
                    new Android.Graphics.Point((int)points[2].X, (int)points[2].Y),
                    new Android.Graphics.Point((int)points[3].X, (int)points[3].Y));
            }
            return new Com.Dynamsoft.Core.Basic_structures.Quadrilateral();
        }

        public Microsoft.Maui.Graphics.Point[] Points => GetPoints();
        
        private Microsoft.Maui.Graphics.Point[] GetPoints()
        {
            var points = new Microsoft.Maui.Graphics.Point[4];
            for (var i = 0; i < 4; i++)
            {
                var originalPoint = quadrilateral.Points?[i] ?? new Android.Graphics.Point();
                // Point is a struct, so writing through the array index changes the stored element
                // itself.
                points[i].X = originalPoint.X;
                points[i].Y = originalPoint.Y;
            }
            return points;
        }

        public bool Contains(Microsoft.Maui.Graphics.Point point)
        {
            // Coordinates are truncated the same way, so a point at 0.9 is tested as 0.
            var nativePoint = new Android.Graphics.Point ((int)point.X, (int)point.Y);
            return quadrilateral.IsPointInQuadrilateral(nativePoint);
        }

        public Microsoft.Maui.Graphics.Rect BoundingRect => GetBoundingRect();

        private Microsoft.Maui.Graphics.Rect GetBoundingRect()
        {
            var nativeRect = quadrilateral.BoundingRect ?? new Android.Graphics.Rect();
            return new Microsoft.Maui.Graphics.Rect(
                x: nativeRect.Left,
                y: nativeRect.Top,
                width: nativeRect.Width(),
                height: nativeRect.Height());
        }

        public int Area => quadrilateral.Area;


        public Com.Dynamsoft.Core.Basic_structures.Quadrilateral GetNativeInstance()
        {
            return this.quadrilateral;
        }
    }
}

/*
 * Mutable rectangle given by its four edges plus the MeasuredInPercentage flag; nothing checks
 * that Left is at most Right or Top at most Bottom.
 */
using Dynamsoft.Core.Maui;

namespace Dynamsoft.Core.Maui
{
    public class DMRect
    {
        public float Top { get; set; }

        public float Left { get; set; }

        public float Right { get; set; }

        public float Bottom { get; set; }

        public bool MeasuredInPercentage {  get; set; }

        /// <summary>
        /// Arguments run left, top, right, bottom, unlike the property order.
        /// </summary>
        public DMRect(float left, float top, float right, float bottom, bool measuredInPercentage)
        {
            Top = top;
            Left = left;
            Right = right;
            Bottom = bottom;
            MeasuredInPercentage = measuredInPercentage;
        }
    }
}

using System.Linq;
using Android.Graphics;
using Com.Dynamsoft.Core.Basic_structures;
using Xunit;

namespace Program.Tests
{
    public class BindingsTests
    {
        public BindingsTests() => DynamsoftSdk.JavaSide.Register();

        [Fact]
        public void Quadrilateral_built_from_points_reads_back_through_the_binding()
        {
            var quad = new Quadrilateral(new Point(0, 0), new Point(10, 0), new Point(10, 5), new Point(0, 5));

            Assert.Equal(new[] { (0, 0), (10, 0), (10, 5), (0, 5) }, quad.Points.Select(p => (p.X, p.Y)));
            Assert.Equal(50, quad.Area);
            var rect = quad.BoundingRect!;
            Assert.Equal((0, 0, 10, 5), (rect.Left, rect.Top, rect.Width(), rect.Height()));
            Assert.True(quad.IsPointInQuadrilateral(new Point(3, 3)));
            Assert.False(quad.IsPointInQuadrilateral(new Point(30, 3)));
        }
    }
}

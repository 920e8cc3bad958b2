/*
 * Checks that positions scale by viewport size divided by unit count, with y measured up from the
 * bottom, while widths and heights are only scaled.
 */
using BrariTro.Util;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace Tests
{
    public class RelativeCoordinatesToPixelsTests
    {
        [Fact]
        public void PositionsAreScaledWithYFlippedAndSizesOnlyScaled()
        {
            // 20 pixels per unit across, 60 down.
            RelativeCoordinatesToPixels map = new RelativeCoordinatesToPixels(32, 8, new Viewport(0, 0, 640, 480));

            // 1.5 times 20 is 30.
            Assert.Equal(30, map.TransformX(1.5));
            Assert.Equal(0, map.TransformY(8));
            Assert.Equal(480, map.TransformY(0));
            // 480 minus 2 times 60 is 360.
            Assert.Equal(360, map.TransformY(2));
            Assert.Equal(40, map.TransformWidth(2));
            Assert.Equal(120, map.TransformHeight(2));
        }
    }
}

/*
 * Checks that XdeltaAbs and YdeltaAbs give the absolute x and y distances between two vectors,
 * here 3 and 5.
 */
using BrariTro.ExternalClasses.Util;
using Microsoft.Xna.Framework;
using Xunit;

namespace Tests
{
    public class VectorExtensionsTests
    {
        [Fact]
        public void DeltasAreAbsoluteAxisDistances()
        {
            Vector2 p1 = new Vector2(1, 2);
            Vector2 p2 = new Vector2(4, 7);

            Assert.Equal(3f, p1.XdeltaAbs(p2));
            Assert.Equal(5f, p1.YdeltaAbs(p2));
        }
    }
}

using System;
using Microsoft.Xna.Framework;

namespace BrariTro.ExternalClasses.Util
{
   public static class VectorExtensions
    {
        /// <summary>
        /// Calculates the absolute value of the X component difference of two points
        /// </summary>
        /// <param name="p1">first point</param>
        /// <param name="p2">second point</param>
        /// <returns>returns the abs value of the X difference</returns>
        public static float XdeltaAbs(this Vector2 p1, Vector2 p2)
        {
            // Only the X components count, so the result is the horizontal distance alone.
            return Math.Abs(p1.X - p2.X);
        }
        /// <summary>
        /// Calculates the absolute value of the Y component difference of two points
        /// </summary>
        /// <param name="p1">first point</param>
        /// <param name="p2">second point</param>
        /// <returns>returns the abs value of the Y difference</returns>
        public static float YdeltaAbs(this Vector2 p1, Vector2 p2)
        {
            // Only the Y components count, so the result is the vertical distance alone.
            return Math.Abs(p1.Y - p2.Y);
        }
    }
}

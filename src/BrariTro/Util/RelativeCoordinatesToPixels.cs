/*
 * Converts positions and sizes from a logical width-by-height space (origin bottom-left, y growing
 * upward) into viewport pixels (y growing downward). The scale factors are fixed at construction,
 * and each result is rounded to the nearest integer.
 */
using System;
using Microsoft.Xna.Framework.Graphics;

namespace BrariTro.Util
{
    class RelativeCoordinatesToPixels
    {
        private double relativeCoordinateTrasformation_X;
        private double relativeCoordinateTrasformation_Y;

        private double posY;
        private double posX;

        public RelativeCoordinatesToPixels(double width, double height, Viewport vp)
        {
            this.posX = 0;
            this.posY = height;

            relativeCoordinateTrasformation_X = vp.Width / width;
            relativeCoordinateTrasformation_Y = vp.Height / height;
        }

        public int TransformX(double x)
        {
            return (int)Math.Round((posX + x) * relativeCoordinateTrasformation_X);
        }

        public int TransformY(double y)
        {           
            // Flips y against the logical height: with height 10 and a 600-pixel viewport, y = 2
            // gives (10 - 2) * 60 = 480.
            return (int)Math.Round((posY - y) * relativeCoordinateTrasformation_Y);
           
        }

        public int TransformWidth(double w)
        {
            return (int)Math.Round(w * relativeCoordinateTrasformation_X);
        }

        public int TransformHeight(double h)
        {
            return (int)Math.Round(h * relativeCoordinateTrasformation_Y);
        }
    }
}

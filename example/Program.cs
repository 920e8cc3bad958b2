/*
 * Runs each utility once and prints the results: axis distances between two vectors, a 20 by 10
 * unit grid mapped onto an 800 by 600 viewport, a priority queue dequeued from both ends, and a
 * spin lock taken and released.
 */
using System;
using System.Collections.Generic;
using BrariTro.ExternalClasses.Util;
using BrariTro.Util;
using ExternalClasses.Util;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Example
{
    class Program
    {
        static void Main(string[] args)
        {
            Vector2 a = new Vector2(1, 5);
            Vector2 b = new Vector2(4, 1);
            Console.WriteLine("XdeltaAbs: " + a.XdeltaAbs(b) + ", YdeltaAbs: " + a.YdeltaAbs(b));

            RelativeCoordinatesToPixels map = new RelativeCoordinatesToPixels(20, 10, new Viewport(0, 0, 800, 600));
            // With 40 pixels per unit across and 60 down, and y counted up from the bottom, (5, 2)
            // maps to (200, 480) and a unit square is 40 x 60.
            Console.WriteLine("(5, 2) in pixels: (" + map.TransformX(5) + ", " + map.TransformY(2) + "), size 1 x 1: "
                + map.TransformWidth(1) + " x " + map.TransformHeight(1));

            PriorityQueue<int> queue = new PriorityQueue<int>(4, Comparer<int>.Default);
            queue.EnqueueRange(new[] { 7, 2, 9, 4 });
            // From 7, 2, 9, 4 the minimum 2 and then the maximum 9 are removed, leaving 4 and 7.
            Console.WriteLine("DequeueMin: " + queue.DequeueMin() + ", DequeueMax: " + queue.DequeueMax()
                + ", left: " + string.Join(", ", queue));

            BrariTro.Util.SpinLock spinLock = new BrariTro.Util.SpinLock(10);
            spinLock.Lock();
            Console.WriteLine("SpinLock held, wait ticks: " + spinLock.WaitTicks);
            spinLock.Unlock();
            Console.WriteLine("SpinLock released");
        }
    }
}

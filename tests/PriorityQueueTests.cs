/*
 * Tests the priority queue at both ends. Dequeuing takes the smallest or largest item and keeps
 * the rest in order. A dequeue re-sorts after an item's priority changes in place, and an empty
 * queue throws.
 */
using System;
using System.Collections.Generic;
using ExternalClasses.Util;
using Xunit;

namespace Tests
{
    public class PriorityQueueTests
    {
        [Fact]
        public void DequeuesTakeTheEndsAndTheRestStaysSorted()
        {
            PriorityQueue<int> queue = new PriorityQueue<int>(4, Comparer<int>.Default);
            queue.Enqueue(5);
            queue.EnqueueRange(new[] { 9, 1, 7 });
            queue.Enqueue(3);

            Assert.Equal(1, queue.DequeueMin());
            Assert.Equal(9, queue.DequeueMax());
            Assert.Equal(3, queue.Count);
            // Enumerating the queue yields the remaining items in ascending order.
            Assert.Equal(new[] { 3, 5, 7 }, queue);
        }

        [Fact]
        public void DequeueSortsAgainAfterAPriorityChanged()
        {
            // Each item is its own priority in a one-element array, so it can change in place.
            PriorityQueue<int[]> queue = new PriorityQueue<int[]>(3, Comparer<int[]>.Create((a, b) => a[0].CompareTo(b[0])));
            int[] two = { 2 };
            int[] three = { 3 };
            queue.EnqueueRange(new[] { new[] { 1 }, two, three });

            // Raising two to 10 makes it the largest item, although it was enqueued with priority
            // 2.
            two[0] = 10;
            Assert.Same(two, queue.DequeueMax());
            // Lowering three to -1 puts it below the array holding 1, so DequeueMin must return
            // it.
            three[0] = -1;
            Assert.Same(three, queue.DequeueMin());
        }

        [Fact]
        public void DequeueOfAnEmptyQueueThrows()
        {
            PriorityQueue<int> queue = new PriorityQueue<int>(0, Comparer<int>.Default);

            // Both ends throw on an empty queue instead of returning a default value.
            Assert.Throws<ArgumentOutOfRangeException>(() => queue.DequeueMin());
            Assert.Throws<ArgumentOutOfRangeException>(() => queue.DequeueMax());
        }
    }
}

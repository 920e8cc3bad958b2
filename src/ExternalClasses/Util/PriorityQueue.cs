/*
 * Keeps items in a list sorted ascending by the supplied comparer, resorting after each add and
 * before each removal, so the minimum sits at index 0 and the maximum at the end. Enumeration
 * walks that list in its current order.
 */
using System;
using System.Collections.Generic;

namespace ExternalClasses.Util
{
    // A custom priority queue implementation
    public class PriorityQueue<T> : IEnumerable<T>
    {
        // The queue
        protected List<T> queue;
        /// <summary>
        /// A null comparer makes List.Sort use Comparer&lt;T&gt;.Default.
        /// </summary>
        private IComparer<T> comparer;

        public int Count 
        { 
            get 
            { 
                return queue.Count; 
            } 
        }

        public PriorityQueue(int capacity, IComparer<T> comparer)
        {
            queue = new List<T>(capacity);
            this.comparer = comparer;
        }

        public void Enqueue(T item)
        {
            queue.Add(item);
            queue.Sort(comparer);
            return;
        }

        public T DequeueMin()
        {
            return Dequeue(0);            
        }

        public T DequeueMax()
        {
            // On an empty queue the index is -1, and the list indexer throws
            // ArgumentOutOfRangeException; DequeueMin throws likewise.
            return Dequeue(Count - 1);                        
        }

        private T Dequeue(int index)
        {
            // Sorting again here makes the index reflect the comparer's current order.
            queue.Sort(comparer);
            T ret = queue[index];
            queue.RemoveAt(index);
            return ret;            
        }

        public void EnqueueRange(IEnumerable<T> values)
        {
            queue.AddRange(values);
            queue.Sort(comparer);
        }
        #region IEnumerable<T> Members

        public IEnumerator<T> GetEnumerator()
        {
            return queue.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return queue.GetEnumerator();
        }

        #endregion
    }
}

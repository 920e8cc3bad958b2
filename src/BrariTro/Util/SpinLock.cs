using System;
using System.Threading;
namespace BrariTro.Util
{
    public class SpinLock
    {
        //interval used to sleep
        TimeSpan waitInterval;

        //public accessor for the interval
        public long WaitTicks { get { return waitInterval.Ticks; } set { waitInterval = TimeSpan.FromTicks(value); } }

        //the lock
        volatile bool locked;

        //constructor
        public SpinLock(long ticks)
        {
            this.WaitTicks = ticks;
            this.locked = false;
        }

        //hang until we're no longer locked, then take the lock
        public void Lock()
        {
            //sleeps for the wait interval until the lock frees
            while (locked)
                Thread.Sleep(waitInterval);
            
            // The check and this write are separate steps, so two threads that both see the lock
            // free can both take it.
            locked = true;
        }

        //set locked to false
        public void Unlock()
        {
            locked = false;
        }
    }
}

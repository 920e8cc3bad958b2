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

        //the lock: 1 while held, 0 while free
        volatile int locked;

        //constructor
        public SpinLock(long ticks)
        {
            this.WaitTicks = ticks;
            this.locked = 0;
        }

        //hang until we're no longer locked, then take the lock
        public void Lock()
        {
            //sleeps for the wait interval until the lock frees; the check and the take are one atomic step
            while (Interlocked.CompareExchange(ref locked, 1, 0) != 0)
                Thread.Sleep(waitInterval);
        }

        //set the lock free; the volatile write lets other threads see it
        public void Unlock()
        {
            locked = 0;
        }
    }
}

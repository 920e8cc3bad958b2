/*
 * Four threads each increment a shared counter 100000 times under one spin lock. The test checks
 * that no increment was lost, over twenty rounds.
 */
using System.Threading;
using Xunit;

namespace Tests
{
    public class SpinLockTests
    {
        [Fact]
        public void OnlyOneThreadHoldsTheLockAtATime()
        {
            // One round does not always show a race on two cores, so a few are run.
            for (int round = 0; round < 20; round++)
            {
                BrariTro.Util.SpinLock spinLock = new BrariTro.Util.SpinLock(0);
                int counter = 0;
                Thread[] threads = new Thread[4];
                // The barrier releases all four threads together, so their loops overlap instead
                // of running one after another.
                Barrier start = new Barrier(threads.Length);
                for (int i = 0; i < threads.Length; i++)
                {
                    threads[i] = new Thread(() =>
                    {
                        start.SignalAndWait();
                        for (int n = 0; n < 100000; n++)
                        {
                            spinLock.Lock();
                            counter++;
                            spinLock.Unlock();
                        }
                    });
                    threads[i].Start();
                }
                foreach (Thread thread in threads)
                    thread.Join();

                // If two threads were inside the lock at once, an update could be lost and the
                // count would fall below 4 times 100000.
                Assert.Equal(400000, counter);
            }
        }
    }
}

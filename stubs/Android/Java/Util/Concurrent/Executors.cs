// Stand-in for the Java platform (Java.Util.Concurrent): nothing here has Android.
// A fixed thread pool runs the submitted tasks in the order given, on at most that many threads
// at once; after Shutdown it takes no more.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Util;

namespace Java.Util.Concurrent
{
    public class Executors : Java.Lang.Object
    {
        public static IExecutorService NewFixedThreadPool(int nThreads)
        {
            return new FixedThreadPool(nThreads);
        }

        private sealed class FixedThreadPool : Java.Lang.Object, IExecutorService
        {
            private readonly Queue<Java.Lang.IRunnable> _queue = new Queue<Java.Lang.IRunnable>();
            private readonly int _threads;
            private int _running;
            private bool _shutdown;

            public FixedThreadPool(int threads)
            {
                _threads = threads;
            }

            public void Submit(Java.Lang.IRunnable task)
            {
                lock (_queue)
                {
                    if (_shutdown)
                        throw new Java.Lang.IllegalStateException("The executor has been shut down");

                    _queue.Enqueue(task);
                    if (_running == _threads)
                        return;

                    _running++;
                }

                Task.Run(Work);
            }

            public void Shutdown()
            {
                lock (_queue)
                    _shutdown = true;
            }

            // A worker runs queued tasks until there are none left.
            private void Work()
            {
                while (true)
                {
                    Java.Lang.IRunnable task;
                    lock (_queue)
                    {
                        if (_queue.Count == 0)
                        {
                            _running--;
                            return;
                        }

                        task = _queue.Dequeue();
                    }

                    try
                    {
                        task.Run();
                    }
                    catch (Exception e)
                    {
                        Log.Error("Executors", e.ToString());
                    }
                }
            }
        }
    }
}

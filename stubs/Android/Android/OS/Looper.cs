// Stand-in for the Android platform (Android.OS): nothing here has Android.
// A looper is one thread that runs the work posted to it, in order. The main looper is the app's
// UI thread; async code that awaits on it comes back to it, as on Android.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
    public class Looper : Java.Lang.Object
    {
        private static readonly Lazy<Looper> _mainLooper = new Lazy<Looper>(() => new Looper("main"));

        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        private readonly System.Threading.Thread _thread;

        internal Looper(string name)
        {
            _thread = new System.Threading.Thread(Loop) { IsBackground = true, Name = name };
            _thread.Start();
        }

        public static Looper MainLooper => _mainLooper.Value;

        public bool IsCurrentThread => System.Threading.Thread.CurrentThread == _thread;

        // Work posted to a looper that has quit is dropped, as on Android.
        internal bool Post(Action action)
        {
            try
            {
                _queue.Add(action);
                return true;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        public void QuitSafely()
        {
            _queue.CompleteAdding();
        }

        // An exception that escapes posted work is offered to AndroidEnvironment.UnhandledExceptionRaiser;
        // if no handler marks it handled, it ends the process, as an uncaught exception on Android does.
        private void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(this));
            foreach (var action in _queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception e) when (AndroidEnvironment.RaiseUnhandledException(e))
                {
                }
            }
        }

        private sealed class LooperSynchronizationContext : SynchronizationContext
        {
            private readonly Looper _looper;

            public LooperSynchronizationContext(Looper looper)
            {
                _looper = looper;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                _looper.Post(() => d(state));
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                if (_looper.IsCurrentThread)
                {
                    d(state);
                    return;
                }

                using var done = new ManualResetEventSlim();
                _looper.Post(() =>
                {
                    try
                    {
                        d(state);
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }
}

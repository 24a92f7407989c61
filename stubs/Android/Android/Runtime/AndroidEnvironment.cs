// Stand-in for the Android platform (Android.Runtime): nothing here has Android.
using System;

namespace Android.Runtime
{
    public static class AndroidEnvironment
    {
        /// <summary>Raised for an exception that escaped work on a looper thread, before it ends the process.</summary>
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        internal static bool RaiseUnhandledException(Exception e)
        {
            var args = new RaiseThrowableEventArgs(e);
            UnhandledExceptionRaiser?.Invoke(null, args);
            return args.Handled;
        }
    }

    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception e)
        {
            Exception = e;
        }

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }
}

// Stand-in for the Android platform (Android.OS): nothing here has Android.
using System;

namespace Android.OS
{
    /// <summary>Posts work to the thread of a looper.</summary>
    public class Handler : Java.Lang.Object
    {
        private readonly Looper _looper;

        public Handler(Looper looper)
        {
            _looper = looper;
        }

        public bool Post(Action action)
        {
            return _looper.Post(action);
        }
    }
}

// Stand-in for the Android/Java platform (Android.Runtime): nothing here has Android.
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}

// Stand-in for the Android platform (Android.OS): nothing here has Android.
using Android.Runtime;

namespace Android.OS
{
    /// <summary>A token the system hands out; a window's token names the window of a view.</summary>
    public interface IBinder : IJavaObject
    {
    }

    internal sealed class Binder : Java.Lang.Object, IBinder
    {
    }
}

// Stand-in for the Android/Java platform (Java.Util): nothing here has Android.
using Android.Runtime;

namespace Java.Util
{
    public interface IObserver : IJavaObject
    {
    }
}

// Stand-in for the Android/Java platform (Java.Lang): nothing here has Android.
using Android.Runtime;

namespace Java.Lang
{
    public interface IIterable : IJavaObject
    {
    }
}

// Stand-in for the Java platform (Java.Lang): nothing here has Android.

namespace Java.Lang
{
    public interface IRunnable : Android.Runtime.IJavaObject
    {
        void Run();
    }
}

// Stand-in for the Java platform (Java.Util.Concurrent): nothing here has Android.

namespace Java.Util.Concurrent
{
    public interface IExecutorService : Android.Runtime.IJavaObject
    {
        void Submit(Java.Lang.IRunnable task);

        void Shutdown();
    }
}

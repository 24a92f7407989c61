// Stand-in for the Java platform (Java.Lang): nothing here has Android.
namespace Java.Lang
{
    public class Thread : Java.Lang.Object
    {
        /// <summary>The handler Java calls for an exception no thread caught.</summary>
        public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }

        public virtual void Start()
        {
        }

        public interface IUncaughtExceptionHandler : Android.Runtime.IJavaObject
        {
            void UncaughtException(Thread t, Throwable e);
        }
    }
}

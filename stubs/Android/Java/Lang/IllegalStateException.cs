// Stand-in for the Java platform (Java.Lang): nothing here has Android.
namespace Java.Lang
{
    public class IllegalStateException : Java.Lang.Exception
    {
        public IllegalStateException(string message)
            : base(message)
        {
        }
    }
}

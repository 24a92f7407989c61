// Stand-in for the Java platform (Java.Lang): nothing here has Android.
namespace Java.Lang
{
    public class IllegalArgumentException : Java.Lang.Exception
    {
        public IllegalArgumentException(string message)
            : base(message)
        {
        }
    }
}

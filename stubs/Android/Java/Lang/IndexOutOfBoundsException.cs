// Stand-in for the Java platform (Java.Lang): nothing here has Android.
namespace Java.Lang
{
    public class IndexOutOfBoundsException : Java.Lang.Exception
    {
        public IndexOutOfBoundsException(string message)
            : base(message)
        {
        }
    }
}

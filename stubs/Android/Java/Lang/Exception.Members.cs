// Stand-in for the Java platform (Java.Lang): nothing here has Android.
namespace Java.Lang
{
    public partial class Exception
    {
        public Exception(string message)
            : base(message)
        {
        }
    }
}

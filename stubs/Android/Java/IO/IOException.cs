// Stand-in for the Java platform (Java.IO): nothing here has Android.

namespace Java.IO
{
    public class IOException : Java.Lang.Exception
    {
        public IOException(string message)
            : base(message)
        {
        }
    }
}

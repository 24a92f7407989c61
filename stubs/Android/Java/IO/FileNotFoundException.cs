// Stand-in for the Java platform (Java.IO): nothing here has Android.

namespace Java.IO
{
    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message)
            : base(message)
        {
        }
    }
}

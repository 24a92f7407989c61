// Stand-in for the Java platform (Java.IO): nothing here has Android.

namespace Java.IO
{
    public class FileInputStream : InputStream
    {
        public FileInputStream(string name)
            : base(Open(name))
        {
        }

        private static System.IO.Stream Open(string name)
        {
            try
            {
                return System.IO.File.OpenRead(name);
            }
            catch (System.IO.IOException e)
            {
                // Access denials escape unconverted; Java throws FileNotFoundException for them
                // too.
                throw new FileNotFoundException(e.Message);
            }
        }
    }
}

// Stand-in for the Java platform (Java.IO): nothing here has Android.

namespace Java.IO
{
    public class FileOutputStream : OutputStream
    {
        public FileOutputStream(FileDescriptor fdObj)
            : base(System.IO.File.Create(fdObj.Path))
        {
        }
    }
}

// Stand-in for the Java platform (Java.IO): nothing here has Android.

namespace Java.IO
{
    /// <summary>An open file, here the path of a file on the host.</summary>
    public sealed class FileDescriptor : Java.Lang.Object
    {
        internal FileDescriptor(string path)
        {
            Path = path;
        }

        internal string Path { get; }
    }
}

// Stand-in for the Java platform (Java.IO): nothing here has Android.
// A file path on the host's file system.
namespace Java.IO
{
    public partial class File
    {
        public File(string pathname)
        {
            Path = pathname;
        }

        public File(File parent, string child)
        {
            Path = parent == null ? child : System.IO.Path.Combine(parent.Path, child.TrimStart('/'));
        }

        public string Path { get; }

        public bool Exists()
        {
            return System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);
        }

        public bool CanRead()
        {
            return Exists();
        }

        public bool Mkdirs()
        {
            if (System.IO.Directory.Exists(Path))
                return false;

            System.IO.Directory.CreateDirectory(Path);
            return true;
        }

        public override string ToString()
        {
            return Path;
        }
    }
}

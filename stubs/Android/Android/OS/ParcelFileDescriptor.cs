// Stand-in for the Android/Java platform (Android.OS): nothing here has Android.
namespace Android.OS
{
    public class ParcelFileDescriptor : Java.Lang.Object
    {
        /// <summary>An open file: here a file on the host, at that path.</summary>
        internal ParcelFileDescriptor(string path)
        {
            FileDescriptor = new Java.IO.FileDescriptor(path);
        }

        public Java.IO.FileDescriptor FileDescriptor { get; }
    }
}

// Stand-in for the Java platform (Java.IO): nothing here has Android.
// Reads bytes from a host stream.
namespace Java.IO
{
    public abstract class InputStream : Java.Lang.Object
    {
        private readonly System.IO.Stream _stream;

        protected InputStream()
        {
        }

        private protected InputStream(System.IO.Stream stream)
        {
            _stream = stream;
        }

        /// <summary>Fills b with the next bytes; the number read, or -1 at the end.</summary>
        public virtual int Read(byte[] b)
        {
            try
            {
                var read = _stream.Read(b, 0, b.Length);
                return read == 0 && b.Length > 0 ? -1 : read;
            }
            catch (System.IO.IOException e)
            {
                throw new IOException(e.Message);
            }
        }

        public virtual void Close()
        {
            _stream?.Dispose();
        }
    }
}

// Stand-in for the Java platform (Java.IO): nothing here has Android.
// Writes bytes to a host stream.
namespace Java.IO
{
    public abstract class OutputStream : Java.Lang.Object
    {
        private readonly System.IO.Stream _stream;

        protected OutputStream()
        {
        }

        private protected OutputStream(System.IO.Stream stream)
        {
            _stream = stream;
        }

        public virtual void Write(byte[] b, int off, int len)
        {
            try
            {
                _stream.Write(b, off, len);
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

// Stand-in for the Java platform (Java.Lang): nothing here has Android.
namespace Java.Lang
{
    public partial class Throwable
    {
        public Throwable(string message)
            : base(message)
        {
        }

        private Throwable(string message, System.Exception cause)
            : base(message, cause)
        {
        }

        /// <summary>A Java throwable that carries a managed exception (its message and the exception as cause).</summary>
        public static Throwable FromException(System.Exception e)
        {
            return e as Throwable ?? new Throwable(e.Message, e);
        }
    }
}

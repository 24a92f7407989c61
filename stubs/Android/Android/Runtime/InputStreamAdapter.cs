// Stand-in for the Android/Java platform (Android.Runtime): nothing here has Android.
using System;
using System.IO;

namespace Android.Runtime
{
    /// <summary>Hands a managed stream to Java as a java.io.InputStream.</summary>
    public class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value)
        {
            throw new NotSupportedException("Making a java.io.InputStream needs a Java VM; nothing here has Android.");
        }
    }
}

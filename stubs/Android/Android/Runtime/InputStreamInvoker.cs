// Stand-in for the Android/Java platform (Android.Runtime): nothing here has Android.
using System;
using System.IO;

namespace Android.Runtime
{
    /// <summary>Reads a java.io.InputStream as a managed stream.</summary>
    public class InputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            throw new NotSupportedException("Reading a java.io.InputStream needs a Java VM; nothing here has Android.");
        }
    }
}

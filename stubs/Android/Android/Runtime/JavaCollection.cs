// Stand-in for the Android/Java platform (Android.Runtime): nothing here has Android.
// Converts between a java.util.Collection handle and a managed collection; both ways need a Java VM.
using System;
using System.Collections;

namespace Android.Runtime
{
    public class JavaCollection
    {
        public static ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            throw new NotSupportedException("Reading a java.util.Collection needs a Java VM; nothing here has Android.");
        }

        public static IntPtr ToLocalJniHandle(ICollection items)
        {
            throw new NotSupportedException("Making a java.util.Collection needs a Java VM; nothing here has Android.");
        }
    }
}

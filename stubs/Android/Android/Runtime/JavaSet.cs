// Stand-in for the Android/Java platform (Android.Runtime): nothing here has Android.
// Converts between a java.util.Set handle and a managed collection; both ways need a Java VM.
using System;
using System.Collections;

namespace Android.Runtime
{
    public class JavaSet
    {
        public static ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            throw new NotSupportedException("Reading a java.util.Set needs a Java VM; nothing here has Android.");
        }

        public static IntPtr ToLocalJniHandle(ICollection items)
        {
            throw new NotSupportedException("Making a java.util.Set needs a Java VM; nothing here has Android.");
        }
    }
}

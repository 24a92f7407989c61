// Stand-in for the Android/Java platform (Android.Runtime): nothing here has Android.
// Converts between a Java array handle and a managed list; both ways need a Java VM.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            throw new NotSupportedException("Reading a Java array needs a Java VM; nothing here has Android.");
        }

        public static IntPtr ToLocalJniHandle(IList<T> value)
        {
            throw new NotSupportedException("Making a Java array needs a Java VM; nothing here has Android.");
        }
    }
}

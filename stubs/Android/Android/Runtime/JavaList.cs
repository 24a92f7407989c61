// Stand-in for the Android/Java platform (Android.Runtime): nothing here has Android.
// Converts between a java.util.List handle and a managed list; both ways need a Java VM.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    public class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            throw new NotSupportedException("Reading a java.util.List needs a Java VM; nothing here has Android.");
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            throw new NotSupportedException("Making a java.util.List needs a Java VM; nothing here has Android.");
        }
    }

    public class JavaList
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            throw new NotSupportedException("Reading a java.util.List needs a Java VM; nothing here has Android.");
        }

        public static IntPtr ToLocalJniHandle(IList items)
        {
            throw new NotSupportedException("Making a java.util.List needs a Java VM; nothing here has Android.");
        }
    }
}

// Stand-in for the Android/Java platform (Java.Interop): nothing here has Android.
// A JNI reference is only a handle and its kind; no Java VM ever hands one out here.
using System;

namespace Java.Interop
{
    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }

        public JniObjectReferenceType Type { get; }
    }
}

// Stand-in for the Android/Java platform (Java.Interop): nothing here has Android.
// One argument of a JNI call, laid over the same storage like JNI's jvalue union.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JniArgumentValue(bool value)
        {
            this = default;
            z = value;
        }

        public JniArgumentValue(int value)
        {
            this = default;
            i = value;
        }

        public JniArgumentValue(long value)
        {
            this = default;
            j = value;
        }

        public JniArgumentValue(float value)
        {
            this = default;
            f = value;
        }

        public JniArgumentValue(double value)
        {
            this = default;
            d = value;
        }

        public JniArgumentValue(IntPtr value)
        {
            this = default;
            l = value;
        }
    }
}

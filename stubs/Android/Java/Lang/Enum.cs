// Stand-in for the Android/Java platform (Java.Lang): nothing here has Android.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public abstract class Enum : Java.Lang.Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

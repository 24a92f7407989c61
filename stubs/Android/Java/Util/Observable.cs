// Stand-in for the Android/Java platform (Java.Util): nothing here has Android.
using System;
using Android.Runtime;

namespace Java.Util
{
    public class Observable : Java.Lang.Object
    {
        protected Observable(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

// Stand-in for the Android/Java platform (Java.Lang): nothing here has Android.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Exception : Throwable
    {
        public Exception(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }
    }
}

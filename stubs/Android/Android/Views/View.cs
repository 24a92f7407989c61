// Stand-in for the Android/Java platform (Android.Views): nothing here has Android.
using System;
using Android.Runtime;

namespace Android.Views
{
    public partial class View : Java.Lang.Object
    {
        protected View(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

// Stand-in for the Android/Java platform (Android.Views): nothing here has Android.
using System;
using Android.Runtime;

namespace Android.Views
{
    public abstract partial class ViewGroup : Android.Views.View
    {
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

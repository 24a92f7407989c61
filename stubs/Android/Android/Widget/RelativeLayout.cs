// Stand-in for the Android/Java platform (Android.Widget): nothing here has Android.
using System;
using Android.Runtime;

namespace Android.Widget
{
    public partial class RelativeLayout : Android.Views.ViewGroup
    {
        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

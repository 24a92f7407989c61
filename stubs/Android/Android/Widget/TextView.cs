// Stand-in for the Android/Java platform (Android.Widget): nothing here has Android.
using System;
using Android.Runtime;

namespace Android.Widget
{
    public partial class TextView : Android.Views.View
    {
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

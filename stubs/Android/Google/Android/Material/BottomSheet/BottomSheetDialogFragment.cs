// Stand-in for Material Components (Google.Android.Material.BottomSheet): nothing here has Android.
// A dialog fragment shown as a sheet from the bottom of the screen; here, a dialog fragment.
using System;
using Android.Runtime;
using AndroidX.Fragment.App;

namespace Google.Android.Material.BottomSheet
{
    public class BottomSheetDialogFragment : DialogFragment
    {
        public BottomSheetDialogFragment()
        {
        }

        protected BottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

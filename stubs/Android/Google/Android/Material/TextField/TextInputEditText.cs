// Stand-in for Material Components (Google.Android.Material.TextField): nothing here has Android.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Google.Android.Material.TextField
{
    /// <summary>The edit field inside a TextInputLayout.</summary>
    public class TextInputEditText : EditText
    {
        public TextInputEditText(Context context)
            : base(context)
        {
        }

        public TextInputEditText(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public TextInputEditText(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        protected TextInputEditText(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

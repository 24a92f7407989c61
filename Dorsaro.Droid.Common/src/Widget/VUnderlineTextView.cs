/*
 * TextView that every constructor sets to the FruNBook typeface with underlined text, regardless
 * of XML attributes.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Dorsaro.Droid.Common.Helpers;

namespace Dorsaro.Droid.Common.Widget
{
    public class VUnderlineTextView : TextView
    {
        public VUnderlineTextView(Context context) : base(context)
        {
            Init();
        }

        public VUnderlineTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        public VUnderlineTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Init();
        }

        public VUnderlineTextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Init();
        }

        protected VUnderlineTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Init();
        }
        
        private void Init()
        {
            // Runs after the base constructor has applied XML attributes, so it replaces any
            // typeface given there.
            SetTypeface(FontHelper.FruNBook,TypefaceStyle.Normal);
            // OR-ing adds the underline flag while keeping any flags already set on the paint.
            PaintFlags |= PaintFlags.UnderlineText;
        }
    }
}

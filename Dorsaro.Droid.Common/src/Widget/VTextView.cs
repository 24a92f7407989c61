/*
 * TextView whose typeface is FruNBook unless it is inflated with attributes. In that case the
 * vfontStyle value, which is 0 when unset, is passed to FontSelector.Select and its result is
 * used.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Dorsaro.Droid.Common.Helpers;

namespace Dorsaro.Droid.Common.Widget
{
    public class VTextView : TextView
    {
        public VTextView(Context context) : base(context)
        {
            Init(null);
        }

        public VTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(attrs);
        }

        public VTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Init(attrs);
        }

        public VTextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context,attrs, defStyleAttr, defStyleRes)
        {
            Init(attrs);
        }

        protected VTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Init(null);
        }

        private void Init(IAttributeSet attrs)
        {
            Android.Graphics.Typeface typeface = FontHelper.FruNBook;
            if (attrs != null)
            {
                // A missing Context or a null styled array skips the lookup and keeps FruNBook.
                var typedArray = Context?.ObtainStyledAttributes(attrs, Resource.Styleable.VTextView, 0, 0);
                if (typedArray != null)
                {
                    int fontStyle = typedArray.GetInt(Resource.Styleable.VTextView_vfontStyle, 0);

                    typeface = FontSelector.Select(fontStyle);

                    // Recycled after the single read so the framework can reuse the array.
                    typedArray.Recycle();
                }
            }
            SetTypeface(typeface, Android.Graphics.TypefaceStyle.Normal);
        }
    }
}

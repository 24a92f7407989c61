/*
 * EditText that picks its typeface at construction. It uses FruLight by default, or the typeface
 * FontSelector.Select returns for the editFontStyle attribute when the view is built with XML
 * attributes.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Dorsaro.Droid.Common.Helpers;

namespace Dorsaro.Droid.Common.Widget
{
    public class VEditText : EditText
    {
        public VEditText(Context context) : base(context)
        {
            Init(null);
        }

        public VEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(attrs);
        }

        public VEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Init(attrs);
        }

        public VEditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Init(attrs);
        }

        protected VEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            // Views created from a Java handle have no attribute set, so they get FruLight.
            Init(null);
        }
        
        private void Init(IAttributeSet attrs)
        {
            Android.Graphics.Typeface typeface = FontHelper.FruLight;
            if (attrs != null)
            {
                if (Context != null)
                {
                    var typedArray = Context.ObtainStyledAttributes(attrs, Resource.Styleable.VEditText, 0, 0);
                    // When attributes exist but editFontStyle is absent, 0 is read and passed to
                    // FontSelector.Select. The typeface then comes from the selector rather than
                    // the FruLight default.
                    int fontStyle = typedArray.GetInt(Resource.Styleable.VEditText_editFontStyle, 0);

                    typeface = FontSelector.Select(fontStyle);
                    
                    // The styled attribute array is recycled once read so the framework can reuse
                    // it.
                    typedArray.Recycle();
                }
            }
            SetTypeface(typeface, Android.Graphics.TypefaceStyle.Normal);
        }
    }
}

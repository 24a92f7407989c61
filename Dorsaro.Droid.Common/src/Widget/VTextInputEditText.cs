/*
 * TextInputEditText that chooses its typeface the same way as VEditText, but defaults to FruNBook
 * and reads the inputFontStyle attribute.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Google.Android.Material.TextField;
using Dorsaro.Droid.Common.Helpers;

namespace Dorsaro.Droid.Common.Widget
{
    public class VTextInputEditText : TextInputEditText
    {
        /// <summary>
        /// No attribute set is available here, so FruNBook is applied.
        /// </summary>
        protected VTextInputEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Init(null);
        }
        public VTextInputEditText(Context context) : base(context) { Init(null); }
        public VTextInputEditText(Context context, IAttributeSet attrs) : base(context, attrs) { Init(attrs); }
        public VTextInputEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Init(attrs); }

        private void Init(IAttributeSet attrs)
        {
            Android.Graphics.Typeface typeface = FontHelper.FruNBook;
            if (attrs != null)
            {
                if (Context != null)
                {
                    var typedArray = Context.ObtainStyledAttributes(attrs, Resource.Styleable.VTextInputEditText, 0, 0);
                    // An absent attribute reads as 0 and still goes through FontSelector.Select,
                    // replacing the FruNBook default with the selector's choice.
                    int fontStyle = typedArray.GetInt(Resource.Styleable.VTextInputEditText_inputFontStyle, 0);

                    typeface = FontSelector.Select(fontStyle);
                    
                    // Recycled after the single read so the framework can reuse the array.
                    typedArray.Recycle();
                }
            }
            
            SetTypeface(typeface, Android.Graphics.TypefaceStyle.Normal);
        }
    }
}

// Stand-in for Material Components (Google.Android.Material.TextField): nothing here has Android.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Google.Android.Material.TextField
{
    public class TextInputLayout : LinearLayout
    {
        public TextInputLayout(Context context)
            : base(context)
        {
        }

        public TextInputLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>The colour (ARGB) of the box outline.</summary>
        public int BoxStrokeColor { get; set; }

        /// <summary>The error text shown under the field.</summary>
        public string Error { get; set; }

        public bool ErrorEnabled { get; set; }
    }
}

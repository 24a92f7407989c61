// Stand-in for Material Components (Google.Android.Material.Internal): nothing here has Android.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Google.Android.Material.Internal
{
    public class CheckableImageButton : ImageButton
    {
        public CheckableImageButton(Context context)
            : base(context)
        {
        }

        public CheckableImageButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// Only stored: the library also refreshes the drawable state when it changes.
        /// </summary>
        public bool Checked { get; set; }
    }
}

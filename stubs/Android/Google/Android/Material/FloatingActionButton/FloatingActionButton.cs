// Stand-in for Material Components (Google.Android.Material.FloatingActionButton): nothing here has Android.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Google.Android.Material.FloatingActionButton
{
    /// <summary>
    /// Only an image button here, with no show, hide or size members.
    /// </summary>
    public class FloatingActionButton : ImageButton
    {
        public FloatingActionButton(Context context)
            : base(context)
        {
        }

        public FloatingActionButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}

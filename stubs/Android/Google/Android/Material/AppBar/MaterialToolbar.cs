// Stand-in for Material Components (Google.Android.Material.AppBar): nothing here has Android.
using Android.Content;
using Android.Util;

namespace Google.Android.Material.AppBar
{
    public class MaterialToolbar : AndroidX.AppCompat.Widget.Toolbar
    {
        public MaterialToolbar(Context context)
            : base(context)
        {
        }

        public MaterialToolbar(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}

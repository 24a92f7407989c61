// Stand-in for Material Components (Google.Android.Material.CheckBox): nothing here has Android.
// The tints given to it are only kept (nothing is drawn).
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;

namespace Google.Android.Material.CheckBox
{
    public class MaterialCheckBox : global::Android.Widget.CheckBox
    {
        public MaterialCheckBox(Context context)
            : base(context)
        {
        }

        public MaterialCheckBox(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public bool UseMaterialThemeColors { get; set; } = true;

        public ColorStateList ButtonTintList { get; set; }

        public PorterDuff.Mode ButtonTintMode { get; set; }
    }
}

// Stand-in for AndroidX Core (AndroidX.Core.Widget): nothing here has Android.
using Android.Content.Res;
using Android.Graphics;
using Android.Widget;

namespace AndroidX.Core.Widget
{
    /// <summary>Sets an image view's image tint; the tint is kept by the view (nothing is drawn here).</summary>
    public class ImageViewCompat : Java.Lang.Object
    {
        public static void SetImageTintList(ImageView view, ColorStateList tintList)
        {
            view.ImageTintList = tintList;
        }

        public static void SetImageTintMode(ImageView view, PorterDuff.Mode mode)
        {
            view.ImageTintMode = mode;
        }
    }
}

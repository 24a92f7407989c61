// Stand-in for the Android platform (Android.Content): nothing here has Android.
using Android.Graphics.Drawables;

namespace Android.Content
{
    public abstract partial class Context
    {
        /// <summary>The drawable resource (a blank image here).</summary>
        public Drawable GetDrawable(int id)
        {
            return Resources.GetDrawable(id);
        }
    }
}

// Stand-in for the Android platform (Android.Graphics.Drawables): nothing here has Android.
// The stand-in draws nothing: a drawable is the blank image of a drawable resource.
namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        internal Drawable(int resourceId)
        {
            ResourceId = resourceId;
        }

        internal int ResourceId { get; }
    }
}

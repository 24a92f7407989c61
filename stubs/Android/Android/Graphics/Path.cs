// Stand-in for the Android platform (Android.Graphics): nothing here has Android.
// A path made from text is empty here (no fonts), so its bounds are all 0.
namespace Android.Graphics
{
    public partial class Path : Java.Lang.Object
    {
        public void ComputeBounds(RectF bounds, bool exact)
        {
            bounds.Set(0, 0, 0, 0);
        }
    }
}

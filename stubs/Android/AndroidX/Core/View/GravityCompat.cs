// Stand-in for AndroidX Core (AndroidX.Core.View): nothing here has Android.
namespace AndroidX.Core.View
{
    public sealed class GravityCompat : Java.Lang.Object
    {
        public const int Start = 8388611;
    }
}

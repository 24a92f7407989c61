// Stand-in for Google Play services (Android.Gms.Maps.Model): nothing here has Android.
namespace Android.Gms.Maps.Model
{
    /// <summary>A circle drawn on a map; the map controller binding passes it around.</summary>
    public sealed class Circle : Java.Lang.Object
    {
        private Circle()
        {
        }
    }
}

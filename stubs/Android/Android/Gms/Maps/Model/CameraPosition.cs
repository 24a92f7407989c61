// Stand-in for Google Play services (Android.Gms.Maps.Model): nothing here has Android.
namespace Android.Gms.Maps.Model
{
    /// <summary>Where a map's camera looks (its target) and how close (its zoom).</summary>
    public sealed class CameraPosition : Java.Lang.Object
    {
        public CameraPosition(LatLng target, float zoom)
        {
            Target = target;
            Zoom = zoom;
        }

        public LatLng Target { get; }

        public float Zoom { get; }
    }
}

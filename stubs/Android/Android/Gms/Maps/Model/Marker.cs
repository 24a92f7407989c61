// Stand-in for the Android/Java platform (Android.Gms.Maps.Model): nothing here has Android.
namespace Android.Gms.Maps.Model
{
    /// <summary>A marker on a map: where it is, its icon and its z-index.</summary>
    public class Marker : Java.Lang.Object
    {
        internal Marker(MarkerOptions options)
        {
            Position = options.Position;
            Icon = options.Icon;
        }

        public LatLng Position { get; }

        public BitmapDescriptor Icon { get; private set; }

        public float ZIndex { get; set; }

        public void SetIcon(BitmapDescriptor iconDescriptor)
        {
            Icon = iconDescriptor;
        }
    }
}

// Stand-in for the Android/Java platform (Android.Gms.Maps.Model): nothing here has Android.
namespace Android.Gms.Maps.Model
{
    public sealed class MarkerOptions : Java.Lang.Object
    {
        /// <summary>
        /// Null until set; the real AddMarker then throws, this stub's does not.
        /// </summary>
        public LatLng Position { get; private set; }

        public BitmapDescriptor Icon { get; private set; }

        public MarkerOptions SetPosition(LatLng latlng)
        {
            Position = latlng;
            return this;
        }

        public MarkerOptions SetIcon(BitmapDescriptor iconDescriptor)
        {
            Icon = iconDescriptor;
            return this;
        }
    }
}

// Stand-in for Google Play services (Android.Gms.Maps): nothing here has Android.
using System;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    /// <summary>A move of a map's camera.</summary>
    public sealed class CameraUpdate : Java.Lang.Object
    {
        private readonly Func<CameraPosition, CameraPosition> _apply;

        internal CameraUpdate(Func<CameraPosition, CameraPosition> apply)
        {
            _apply = apply;
        }

        internal CameraPosition Apply(CameraPosition current)
        {
            return _apply(current);
        }
    }

    public sealed class CameraUpdateFactory : Java.Lang.Object
    {
        public static CameraUpdate NewLatLng(LatLng latLng)
        {
            return new CameraUpdate(current => new CameraPosition(latLng, current.Zoom));
        }

        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom)
        {
            // Zoom is kept as given; Google Maps limits it to the map's zoom range.
            return new CameraUpdate(current => new CameraPosition(latLng, zoom));
        }
    }
}

// Stand-in for the Android/Java platform (Android.Gms.Maps): nothing here has Android.
// A map as the app drives it: markers added and cleared, the camera moved, taps on markers and
// the camera coming to rest. Only a ready MapView hands one out, and the stand-in device has no
// Google Play services, so no map is ever made here.
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps
{
    public sealed class GoogleMap : Java.Lang.Object
    {
        private readonly List<Marker> _markers = new List<Marker>();

        private GoogleMap()
        {
        }

        public CameraPosition CameraPosition { get; private set; } = new CameraPosition(new LatLng(0, 0), 0);

        public Projection Projection => new Projection(CameraPosition);

#pragma warning disable CS0067 // no map is made here (see above), so nothing taps or moves one
        public event EventHandler<MarkerClickEventArgs> MarkerClick;

        public event EventHandler CameraIdle;
#pragma warning restore CS0067

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(options);
            _markers.Add(marker);
            return marker;
        }

        public void Clear()
        {
            _markers.Clear();
        }

        public void MoveCamera(CameraUpdate update)
        {
            CameraPosition = update.Apply(CameraPosition);
        }

        public class MarkerClickEventArgs : EventArgs
        {
            public MarkerClickEventArgs(bool handled, Marker marker)
            {
                Handled = handled;
                Marker = marker;
            }

            public bool Handled { get; set; }

            public Marker Marker { get; }
        }

        public interface IOnCameraIdleListener : IJavaObject
        {
        }

        public interface IOnInfoWindowClickListener : IJavaObject
        {
        }

        public interface IOnMarkerClickListener : IJavaObject
        {
        }
    }
}

// Stand-in for the Android/Java platform (Android.Gms.Maps): nothing here has Android.
// A map as the app drives it: markers added and cleared, the camera moved, taps on markers and
// the camera coming to rest. A MapView hands one out; it draws nothing and keeps its markers
// (position, icon) and camera, which its text shows.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps
{
    public sealed class GoogleMap : Java.Lang.Object
    {
        private readonly List<Marker> _markers = new List<Marker>();

        internal GoogleMap()
        {
        }

        public CameraPosition CameraPosition { get; private set; } = new CameraPosition(new LatLng(0, 0), 0);

        public Projection Projection => new Projection(CameraPosition);

#pragma warning disable CS0067 // nothing taps or drags a map here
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

        internal IReadOnlyList<Marker> Markers => _markers;

        public override string ToString()
        {
            static string Place(LatLng point) => FormattableString.Invariant($"({point.Latitude},{point.Longitude})");
            var markers = _markers.Select(m => Place(m.Position) + (m.Icon == null ? " no icon" : $" icon {m.Icon.Bitmap.Width}x{m.Icon.Bitmap.Height}"));
            return FormattableString.Invariant($"camera {Place(CameraPosition.Target)} zoom {CameraPosition.Zoom}; {_markers.Count} markers: {string.Join(", ", markers)}");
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

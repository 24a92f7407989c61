// Stand-in for Google Play services (Android.Gms.Maps): nothing here has Android.
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    /// <summary>
    /// What part of the earth a map shows. Nothing is laid out here, so a map has no size on screen
    /// and its visible region is the camera's target.
    /// </summary>
    public sealed class Projection : Java.Lang.Object
    {
        internal Projection(CameraPosition camera)
        {
            var target = camera.Target;
            VisibleRegion = new VisibleRegion(target, target, target, target);
        }

        public VisibleRegion VisibleRegion { get; }
    }

    public sealed class VisibleRegion : Java.Lang.Object
    {
        public VisibleRegion(LatLng nearLeft, LatLng nearRight, LatLng farLeft, LatLng farRight)
        {
            NearLeft = nearLeft;
            NearRight = nearRight;
            FarLeft = farLeft;
            FarRight = farRight;
        }

        public LatLng NearLeft { get; }

        public LatLng NearRight { get; }

        public LatLng FarLeft { get; }

        public LatLng FarRight { get; }
    }
}

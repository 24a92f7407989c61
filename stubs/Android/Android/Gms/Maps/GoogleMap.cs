// Stand-in for the Android/Java platform (Android.Gms.Maps): nothing here has Android.
using Android.Runtime;

namespace Android.Gms.Maps
{
    public sealed class GoogleMap : Java.Lang.Object
    {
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

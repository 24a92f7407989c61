// Stand-in for Google Play services (Android.Gms.Maps): nothing here has Android.
// A map view gets its map from Google Play services, which the stand-in device doesn't have:
// as on such a device, the map is never ready, so the callback is never called.
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Gms.Maps
{
    public class MapView : FrameLayout
    {
        public MapView(Context context)
            : base(context)
        {
        }

        public MapView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public void OnCreate(Bundle savedInstanceState)
        {
        }

        public void OnResume()
        {
        }

        public void GetMapAsync(IOnMapReadyCallback callback)
        {
        }
    }

    public interface IOnMapReadyCallback : IJavaObject
    {
        void OnMapReady(GoogleMap googleMap);
    }

    /// <summary>A fragment showing a map; the map controller binding passes it around.</summary>
    public class SupportMapFragment : AndroidX.Fragment.App.Fragment
    {
    }
}

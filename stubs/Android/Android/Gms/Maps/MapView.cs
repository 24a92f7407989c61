// Stand-in for Google Play services (Android.Gms.Maps): nothing here has Android.
// A map view gets its map from Google Play services, which the stand-in device doesn't have. A
// map is a renderer: its stand-in draws nothing but lets the app's map code run. GetMapAsync hands
// the callback the view's map (a GoogleMap keeping its markers and camera) on the main thread.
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

        /// <summary>The map this view handed out, once asked for.</summary>
        internal GoogleMap Map { get; private set; }

        public void GetMapAsync(IOnMapReadyCallback callback)
        {
            Map ??= new GoogleMap();
            Looper.MainLooper.Post(() => callback.OnMapReady(Map));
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

// Stand-in for the Android platform (Android.Locations): nothing here has Android.
// The stand-in device has no location hardware: no provider, so no location ever comes.
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
    public class LocationManager : Java.Lang.Object
    {
        internal LocationManager()
        {
        }

        public IList<string> GetProviders(bool enabledOnly)
        {
            return new List<string>();
        }

        public bool IsProviderEnabled(string provider)
        {
            return false;
        }

        public void RequestLocationUpdates(string provider, long minTimeMs, float minDistanceM, ILocationListener listener, Looper looper)
        {
            throw new Java.Lang.IllegalArgumentException($"provider \"{provider}\" doesn't exist");
        }

        /// <summary>Nothing to remove: no listener is ever registered (no provider exists).</summary>
        public void RemoveUpdates(ILocationListener listener)
        {
        }
    }

    public interface ILocationListener : IJavaObject
    {
        void OnLocationChanged(Location location);

        void OnProviderDisabled(string provider);

        void OnProviderEnabled(string provider);

        void OnStatusChanged(string provider, Availability status, Bundle extras);
    }

    public enum Availability
    {
        OutOfService = 0,
        TemporarilyUnavailable = 1,
        Available = 2,
    }

    public class Location : Java.Lang.Object
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    public class Address : Java.Lang.Object
    {
        public string Locality { get; set; }

        public string AdminArea { get; set; }

        public string FeatureName { get; set; }
    }

    /// <summary>The stand-in device has no geocoding service: no address is ever found.</summary>
    public sealed class Geocoder : Java.Lang.Object
    {
        public Geocoder(Context context, Java.Util.Locale locale)
        {
        }

        public IList<Address> GetFromLocation(double latitude, double longitude, int maxResults)
        {
            return new List<Address>();
        }

        public Task<IList<Address>> GetFromLocationAsync(double latitude, double longitude, int maxResults)
        {
            return Task.FromResult(GetFromLocation(latitude, longitude, maxResults));
        }
    }
}

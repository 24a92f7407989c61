// Stand-in for the Android platform (Android.Locations): nothing here has Android.
// The stand-in device has no location hardware: no provider, so no location ever comes.
using System;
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
        private const double EarthRadiusMeters = 6371008.8;

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        /// <summary>
        /// The distance in meters between two points on the earth (great circle), into results[0],
        /// and the initial bearing in degrees into results[1] when the array has room for it.
        /// </summary>
        public static void DistanceBetween(double startLatitude, double startLongitude, double endLatitude, double endLongitude, float[] results)
        {
            if (results == null || results.Length < 1)
                throw new Java.Lang.IllegalArgumentException("results is null or has length < 1");

            var phi1 = ToRadians(startLatitude);
            var phi2 = ToRadians(endLatitude);
            var deltaPhi = phi2 - phi1;
            var deltaLambda = ToRadians(endLongitude - startLongitude);
            var a = Math.Sin(deltaPhi / 2) * Math.Sin(deltaPhi / 2) + Math.Cos(phi1) * Math.Cos(phi2) * Math.Sin(deltaLambda / 2) * Math.Sin(deltaLambda / 2);
            results[0] = (float)(EarthRadiusMeters * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a)));

            if (results.Length > 1)
            {
                var y = Math.Sin(deltaLambda) * Math.Cos(phi2);
                var x = Math.Cos(phi1) * Math.Sin(phi2) - Math.Sin(phi1) * Math.Cos(phi2) * Math.Cos(deltaLambda);
                results[1] = (float)(Math.Atan2(y, x) * 180 / Math.PI);
            }
        }

        private static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180;
        }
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

// Stand-in for the Android platform (Android.Locations): nothing here has Android.
// The stand-in device's position is a setting of this machine: the environment variable
// ANDROID_STANDIN_LOCATION = "latitude;longitude;place" (e.g. "46.948;7.4474;Bern"). When it is
// set, the "gps" provider is on and reports that position once a second to each listener until it
// is removed, and the geocoder names that place. When it isn't, there is no provider: no location
// ever comes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
    public class LocationManager : Java.Lang.Object
    {
        private const string GpsProvider = "gps";

        private readonly Dictionary<ILocationListener, Timer> _updates = new Dictionary<ILocationListener, Timer>();

        internal LocationManager()
        {
        }

        /// <summary>The setting's parts (latitude, longitude, place), or null when it isn't set.</summary>
        internal static string[] Setting => Environment.GetEnvironmentVariable("ANDROID_STANDIN_LOCATION")?.Split(';');

        public IList<string> GetProviders(bool enabledOnly)
        {
            return Setting == null ? new List<string>() : new List<string> { GpsProvider };
        }

        public bool IsProviderEnabled(string provider)
        {
            return provider == GpsProvider && Setting != null;
        }

        public void RequestLocationUpdates(string provider, long minTimeMs, float minDistanceM, ILocationListener listener, Looper looper)
        {
            if (!IsProviderEnabled(provider))
                throw new Java.Lang.IllegalArgumentException($"provider \"{provider}\" doesn't exist");

            var handler = new Handler(looper);
            lock (_updates)
            {
                RemoveUpdates(listener);
                _updates[listener] = new Timer(_ => handler.Post(() => Report(listener)), null, 1000, 1000);
            }
        }

        public void RemoveUpdates(ILocationListener listener)
        {
            lock (_updates)
            {
                if (_updates.Remove(listener, out var timer))
                    timer.Dispose();
            }
        }

        private void Report(ILocationListener listener)
        {
            var setting = Setting;
            lock (_updates)
            {
                if (setting == null || !_updates.ContainsKey(listener))
                    return;
            }

            listener.OnLocationChanged(new Location
            {
                Latitude = double.Parse(setting[0], CultureInfo.InvariantCulture),
                Longitude = double.Parse(setting[1], CultureInfo.InvariantCulture),
            });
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

    /// <summary>The geocoder knows one place, the location setting's: it names it; without the setting it finds nothing.</summary>
    public sealed class Geocoder : Java.Lang.Object
    {
        public Geocoder(Context context, Java.Util.Locale locale)
        {
        }

        public IList<Address> GetFromLocation(double latitude, double longitude, int maxResults)
        {
            var setting = LocationManager.Setting;
            return setting == null || maxResults < 1 ? new List<Address>() : new List<Address> { new Address { Locality = setting[2] } };
        }

        public Task<IList<Address>> GetFromLocationAsync(double latitude, double longitude, int maxResults)
        {
            return Task.FromResult(GetFromLocation(latitude, longitude, maxResults));
        }
    }
}

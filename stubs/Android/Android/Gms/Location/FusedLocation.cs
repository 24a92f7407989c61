// Stand-in for Google Play services location (Android.Gms.Location): nothing here has Android.
// Without Play services on the stand-in device the fused provider has no location.
using System.Threading.Tasks;
using Android.Content;
using Android.OS;

namespace Android.Gms.Location
{
    public static class LocationServices
    {
        public static FusedLocationProviderClient GetFusedLocationProviderClient(Context context)
        {
            return new FusedLocationProviderClient();
        }
    }

    public class FusedLocationProviderClient : Java.Lang.Object
    {
        internal FusedLocationProviderClient()
        {
        }

        public Task<LocationAvailability> GetLocationAvailabilityAsync()
        {
            return Task.FromResult(new LocationAvailability());
        }

        public Task RequestLocationUpdatesAsync(LocationRequest request, LocationCallback callback, Looper looper)
        {
            // The request and looper are ignored and the callback is never called, unlike Play
            // services, which delivers location results to it on that looper.
            return Task.CompletedTask;
        }

        public Task RemoveLocationUpdatesAsync(LocationCallback callback)
        {
            return Task.CompletedTask;
        }
    }

    public sealed class LocationAvailability : Java.Lang.Object
    {
        internal LocationAvailability()
        {
        }

        public bool IsLocationAvailable => false;
    }

    public sealed class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;

        private LocationRequest()
        {
        }

        public long Interval { get; private set; }

        public long FastestInterval { get; private set; }

        public int Priority { get; private set; }

        public long ExpirationDuration { get; private set; }

        public static LocationRequest Create()
        {
            return new LocationRequest();
        }

        public LocationRequest SetInterval(long millis)
        {
            Interval = millis;
            return this;
        }

        public LocationRequest SetFastestInterval(long millis)
        {
            FastestInterval = millis;
            return this;
        }

        public LocationRequest SetPriority(int priority)
        {
            Priority = priority;
            return this;
        }

        public LocationRequest SetExpirationDuration(long millis)
        {
            ExpirationDuration = millis;
            return this;
        }
    }

    public class LocationCallback : Java.Lang.Object
    {
        public virtual void OnLocationResult(LocationResult result)
        {
        }
    }

    public sealed class LocationResult : Java.Lang.Object
    {
        internal LocationResult(Android.Locations.Location lastLocation)
        {
            LastLocation = lastLocation;
        }

        public Android.Locations.Location LastLocation { get; }
    }
}

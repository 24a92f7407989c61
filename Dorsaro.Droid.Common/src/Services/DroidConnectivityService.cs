/*
 * Reads internet availability from Android's connectivity manager: available when the active
 * network has internet capability. Monitoring registers a default-network callback that logs the
 * network coming and going; one monitor runs at a time, whichever instance started it.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.Util;
using CommonCore.Services.Interface;

namespace Dorsaro.Droid.Common.Services
{
    public class DroidConnectivityService : ICommonConnectivityService
    {
        private static NetworkMonitor _monitor;

        private static ConnectivityManager Manager => (ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService);

        public bool InternetConnectionAvailable
        {
            get
            {
                var manager = Manager;
                var capabilities = manager?.GetNetworkCapabilities(manager.ActiveNetwork);
                return capabilities?.HasCapability(NetCapability.Internet) ?? false;
            }
        }

        public bool StartMonitor()
        {
            if (_monitor != null)
                return false;

            _monitor = new NetworkMonitor();
            Manager?.RegisterDefaultNetworkCallback(_monitor);
            return true;
        }

        public bool StopMonitor()
        {
            if (_monitor == null)
                return false;

            Manager?.UnregisterNetworkCallback(_monitor);
            _monitor = null;
            return true;
        }

        private class NetworkMonitor : ConnectivityManager.NetworkCallback
        {
            public override void OnAvailable(Network network)
            {
                Log.Info("Connectivity", "Network available");
            }

            public override void OnLost(Network network)
            {
                Log.Info("Connectivity", "Network lost");
            }
        }
    }
}

// Stand-in for the Android platform (Android.Net): nothing here has Android.
// The stand-in device has one network, connected and with internet access (the host's, on which
// the backend stand-in runs).
using System.Collections.Generic;

namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object
    {
        private readonly Network _network = new Network(new NetworkCapabilities(NetCapability.Internet, NetCapability.Validated));
        private readonly List<NetworkCallback> _callbacks = new List<NetworkCallback>();

        internal ConnectivityManager()
        {
        }

        public Network ActiveNetwork => _network;

        public NetworkCapabilities GetNetworkCapabilities(Network network)
        {
            return network?.Capabilities;
        }

        /// <summary>The callback hears at once about the network there is, as on Android.</summary>
        public void RegisterDefaultNetworkCallback(NetworkCallback networkCallback)
        {
            lock (_callbacks)
                _callbacks.Add(networkCallback);
            // OnAvailable runs synchronously on the registering thread before this returns,
            // whereas Android delivers it later on its own callback thread; no callback here ever
            // hears OnLost.
            if (ActiveNetwork != null)
                networkCallback.OnAvailable(ActiveNetwork);
        }

        public void UnregisterNetworkCallback(NetworkCallback networkCallback)
        {
            lock (_callbacks)
                _callbacks.Remove(networkCallback);
        }

        public class NetworkCallback : Java.Lang.Object
        {
            public virtual void OnAvailable(Network network)
            {
            }

            public virtual void OnLost(Network network)
            {
            }
        }
    }

    public sealed class Network : Java.Lang.Object
    {
        internal Network(NetworkCapabilities capabilities)
        {
            Capabilities = capabilities;
        }

        internal NetworkCapabilities Capabilities { get; }
    }

    public sealed class NetworkCapabilities : Java.Lang.Object
    {
        private readonly HashSet<NetCapability> _capabilities;

        internal NetworkCapabilities(params NetCapability[] capabilities)
        {
            _capabilities = new HashSet<NetCapability>(capabilities);
        }

        public bool HasCapability(NetCapability capability)
        {
            return _capabilities.Contains(capability);
        }
    }

    public enum NetCapability
    {
        Internet = 12,
        Validated = 16,
    }
}

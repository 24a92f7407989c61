/*
 * Contract for reading internet availability and starting or stopping its monitoring.
 */
namespace CommonCore.Services.Interface
{
    public interface ICommonConnectivityService
    {
        bool InternetConnectionAvailable { get; }
        bool StartMonitor();
        bool StopMonitor();
    }
}

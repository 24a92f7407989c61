/*
 * Contract exposing the device's Firebase push token as a read-only string.
 */
namespace CommonCore.Services.Interface
{
    public interface ICommonFirebaseTokenProvider
    {
        string DeviceToken { get; }
    }
}

/*
 * Returns the device token stored under the "FirebaseMToken" user preference. The preference
 * service is resolved from the container on every read, so nothing is cached.
 */
using CommonCore.Services.Interface;
using MvvmCross;

namespace Dorsaro.Droid.Common.Services
{
    public class FirebaseTokenProvider : ICommonFirebaseTokenProvider
    {
        public string DeviceToken
        {
            get
            {
                var deviceId = Mvx.IoCProvider.Resolve<ICommonNativeUserPrefrencesService>().GetUserPreference("FirebaseMToken");
                return deviceId;
            }
        }
    }
}

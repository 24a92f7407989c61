// Stand-in for Google Play Core in-app updates (Xamarin.Google.Android.Play.Core.AppUpdate): nothing here has Android.
// The stand-in device has no Play Store, so update information can't be had.
using Android.App;
using Android.Content;
using Android.Runtime;
using Xamarin.Google.Android.Play.Core.Tasks;

namespace Xamarin.Google.Android.Play.Core.AppUpdate
{
    public static class AppUpdateManagerFactory
    {
        public static IAppUpdateManager Create(Context context)
        {
            return new StoreAppUpdateManager();
        }
    }

    public interface IAppUpdateManager : IJavaObject
    {
        Task AppUpdateInfo { get; }

        bool StartUpdateFlowForResult(AppUpdateInfo appUpdateInfo, int appUpdateType, Activity activity, int requestCode);
    }

    public abstract class AppUpdateInfo : Java.Lang.Object
    {
        public abstract int UpdateAvailability();

        public abstract bool IsUpdateTypeAllowed(int appUpdateType);
    }

    internal sealed class StoreAppUpdateManager : Java.Lang.Object, IAppUpdateManager
    {
        /// <summary>
        /// This getter always returns a failed task carrying install error -9, so IsSuccessful is
        /// false and GetResult throws; Play Core would ask the Play Store for the update state.
        /// </summary>
        public Task AppUpdateInfo => CompletedTask.FromException(new Java.Lang.Exception("Install Error(-9): The Play Store app is either not installed or not the official version."));

        public bool StartUpdateFlowForResult(AppUpdateInfo appUpdateInfo, int appUpdateType, Activity activity, int requestCode)
        {
            return false;
        }
    }
}

namespace Xamarin.Google.Android.Play.Core.Install.Model
{
    public static class UpdateAvailability
    {
        public const int UpdateAvailable = 2;
    }

    public static class AppUpdateType
    {
        public const int Immediate = 1;
    }
}

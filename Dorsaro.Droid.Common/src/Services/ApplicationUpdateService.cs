/*
 * Asks Google Play whether a newer version of the app is out and, when one is and may be installed
 * at once, offers to install it (Play's immediate update flow). Also checks whether the app may
 * post notifications and, when it may not, asks the patient to turn them on in the app's system
 * settings.
 */
using System;
using Android.App;
using Android.Content;
using Android.Util;
using AndroidX.Core.App;
using CommonCore;
using MvvmCross;
using Xamarin.Google.Android.Play.Core.AppUpdate;
using Xamarin.Google.Android.Play.Core.Install.Model;
using Xamarin.Google.Android.Play.Core.Tasks;

namespace Dorsaro.Droid.Common.Services
{
    public class ApplicationUpdateService : ICommonApplicationUpdateService
    {
        private const int UpdateRequestCode = 530;

        private static IAppUpdateManager _appUpdateManager;
        private static AppUpdateInfo _appUpdateInfo;

        public void CheckForAppUpdates()
        {
            _appUpdateManager ??= AppUpdateManagerFactory.Create(Application.Context);
            _appUpdateManager.AppUpdateInfo.AddOnCompleteListener(new AppUpdateInfoListener(this));
        }

        public void InstallUpdate()
        {
            var activity = VApplicationServices.CurrentActivity;
            if (_appUpdateInfo != null && activity != null)
            {
                _appUpdateManager.StartUpdateFlowForResult(_appUpdateInfo, AppUpdateType.Immediate, activity, UpdateRequestCode);
            }
        }

        public void DisplayNotificationPopupOnUpdate(string bodyMessage)
        {
            CheckAndAskForNotificationPermission(bodyMessage);
        }

        /// <summary>
        /// With notifications on, the action runs at once. Otherwise the patient is asked: OK opens
        /// the app's settings, Cancel runs the action.
        /// </summary>
        public void CheckAndAskForNotificationPermission(string bodyMessage, Action action = null)
        {
            if (CheckIfNotificationsAreEnabled())
            {
                action?.Invoke();
                return;
            }

            var buttonTextOk = CommonCoreApp.LocalizationProvider.GetText("", "LoginViewModel", "NotificationPopUpMessageButtonOk");
            var buttonTextCancel = CommonCoreApp.LocalizationProvider.GetText("", "LoginViewModel", "NotificationPopUpMessageButtonCancel");
            Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(string.Empty, bodyMessage, buttonTextOk, buttonTextCancel, OpenAppSettings, action);
        }

        public bool CheckIfNotificationsAreEnabled()
        {
            return NotificationManagerCompat.From(Application.Context).AreNotificationsEnabled();
        }

        /// <summary>An intent for a system settings screen of this app (e.g. "android.settings.APPLICATION_DETAILS_SETTINGS").</summary>
        public static Intent IntentCreator(string action)
        {
            var intent = new Intent(action);
            intent.SetData(Android.Net.Uri.FromParts("package", Application.Context.PackageName, null));
            intent.AddFlags(ActivityFlags.NewTask);
            return intent;
        }

        private static void OpenAppSettings()
        {
            try
            {
                VApplicationServices.CurrentActivity?.StartActivity(IntentCreator("android.settings.APPLICATION_DETAILS_SETTINGS"));
            }
            catch (ActivityNotFoundException e)
            {
                Log.Info("Update", e.Message);
            }
        }

        private class AppUpdateInfoListener : Java.Lang.Object, IOnCompleteListener
        {
            private readonly ApplicationUpdateService _service;

            public AppUpdateInfoListener(ApplicationUpdateService service)
            {
                _service = service;
            }

            /// <summary>A failed request (e.g. no Play Store) ends the check silently, as no update.</summary>
            public void OnComplete(Task task)
            {
                if (!task.IsSuccessful)
                    return;

                var info = (AppUpdateInfo)task.GetResult(Java.Lang.Class.FromType(typeof(AppUpdateInfo)));
                if (info.UpdateAvailability() != UpdateAvailability.UpdateAvailable || !info.IsUpdateTypeAllowed(AppUpdateType.Immediate))
                    return;

                _appUpdateInfo = info;
                var title = CommonCoreApp.LocalizationProvider.GetText("", "UpdateAvailablePopUp", "Title");
                var message = CommonCoreApp.LocalizationProvider.GetText("", "UpdateAvailablePopUp", "Message");
                var install = CommonCoreApp.LocalizationProvider.GetText("", "UpdateAvailablePopUp", "InstallButton");
                var dismiss = CommonCoreApp.LocalizationProvider.GetText("", "UpdateAvailablePopUp", "Dismiss");
                Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, message, install, dismiss, _service.InstallUpdate);
            }
        }
    }
}

/*
 * Sets up crash reporting for every app built on the shared code. OnCreate initializes Firebase,
 * turns on Crashlytics collection and hooks a handler that marks unhandled managed exceptions as
 * handled and reports them. OnTerminate removes that hook and clears the Java default handler.
 */
using System;
using Android.Runtime;
using Android.Util;
using Firebase;
using Firebase.Crashlytics;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace Dorsaro.Droid.Common.Init
{
    /// <summary>
    /// Generic Application Base Class that needs to be inherited by each App that uses shared DroidX Code
    /// </summary>
    /// <typeparam name="T">App specific Setup Class that needs to be passed over</typeparam>
    /// <typeparam name="TA">Application Specific VApp that is passed over from MvvmCross</typeparam>
    public class VApplication<T, TA> : MvxAndroidApplication<T,TA> where T : VSetup<TA>, new() where TA : class, IMvxApplication, new()
    { 
        public VApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {



        }

        // Public methods

        #region Overrides

        public override void OnCreate()
        {
            base.OnCreate();

            // Firebase or Crashlytics failures are only logged, so startup goes on without crash
            // reporting.
            try
            {
                FirebaseApp.InitializeApp(Android.App.Application.Context);

                FirebaseCrashlytics.Instance?.SetCrashlyticsCollectionEnabled(true);

                // A fresh GUID is made on every process start, so reports are grouped per run, not
                // per user.
                FirebaseCrashlytics.Instance?.SetUserId(Guid.NewGuid().ToString());

            }
            catch (System.Exception e)
            {
                Log.Debug("init", e.Message);
            }

            AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironmentOnUnhandledException; 
        }

        public override void OnTerminate()
        {
            Java.Lang.Thread.DefaultUncaughtExceptionHandler = null;

            AndroidEnvironment.UnhandledExceptionRaiser -= AndroidEnvironmentOnUnhandledException;
            
            base.OnTerminate();
        }
        #endregion

        #region Unhanled Exception

        // Private methods
        private void AndroidEnvironmentOnUnhandledException(object sender, RaiseThrowableEventArgs e)
        {
            // Marking it handled keeps the runtime from treating it as fatal, and the wrapper
            // gives every report the same fixed message.
            e.Handled = true;
            var tex = new Exception("TaskSchedulerOnUnobservedTaskException", e.Exception);

            LogUnhandledException(tex);
        }

        private static void LogUnhandledException(Exception exception)
        {
            FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(exception));
             // Sends the reports now instead of waiting for the next launch.
             FirebaseCrashlytics.Instance.SendUnsentReports();
        }

        #endregion

    }
}

// Stand-in for the Android host's part of an app launch: like Android, it creates the app's
// [Application] class and calls its OnCreate, then starts its MainLauncher activity, on the app's
// main thread. The app does the rest.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace AndroidHost
{
    public static class AndroidLauncher
    {
        public static Application Launch(Assembly appAssembly)
        {
            var types = appAssembly.GetTypes();
            var applicationType = types.Single(t => t.GetCustomAttribute<ApplicationAttribute>(false) != null);
            var launcherType = types.Single(t => t.GetCustomAttribute<ActivityAttribute>(false)?.MainLauncher == true);

            Application application = null;
            ExceptionDispatchInfo failure = null;
            using var launched = new ManualResetEventSlim();
            new Handler(Looper.MainLooper).Post(() =>
            {
                try
                {
                    application = (Application)Activator.CreateInstance(applicationType, IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
                    application.OnCreate();
                    var intent = new Intent(application, launcherType);
                    intent.AddFlags(ActivityFlags.NewTask);
                    application.StartActivity(intent);
                }
                catch (Exception e)
                {
                    failure = ExceptionDispatchInfo.Capture(e);
                }
                finally
                {
                    launched.Set();
                }
            });

            launched.Wait();
            failure?.Throw();
            return application;
        }
    }
}

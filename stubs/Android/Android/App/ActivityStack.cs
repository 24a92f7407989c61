// Stand-in for the Android platform (Android.App): nothing here has Android.
// The app's task: started activities on a stack, their lifecycle run on the main thread as
// Android runs it. A started activity is created, started and resumed, then the one below it is
// paused and stopped (and destroyed if it is finishing or NoHistory). An activity whose
// LaunchMode is SingleTop, started while an instance of it is on top, gets the intent in
// OnNewIntent instead. An intent for another app of the device (DeviceApps) is handed to it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;

namespace Android.App
{
    internal sealed class ActivityStack
    {
        private readonly List<Activity> _activities = new List<Activity>();

        public Activity Top => _activities.LastOrDefault();

        public void Start(Intent intent, Activity from)
        {
            var otherApp = intent.ComponentType == null ? DeviceApps.Resolve(intent) : null;
            if (otherApp != null)
            {
                Log.Info("ActivityTaskManager", $"START {intent} from {from?.GetType().Name ?? "the app"} to {otherApp}");
                DeviceApps.Start(intent);
                return;
            }

            if (intent.ComponentType == null || !typeof(Activity).IsAssignableFrom(intent.ComponentType))
                throw new ActivityNotFoundException($"No Activity found to handle {intent}");

            Log.Info("ActivityTaskManager", $"START {intent} from {from?.GetType().Name ?? "the app"}");
            Looper.MainLooper.Post(() => Launch(intent));
        }

        public void Finish(Activity activity)
        {
            Looper.MainLooper.Post(() => Remove(activity));
        }

        private void Launch(Intent intent)
        {
            var top = Top;
            var attribute = intent.ComponentType.GetCustomAttribute<ActivityAttribute>(false);
            var singleTop = attribute?.LaunchMode == LaunchMode.SingleTop || intent.Flags.HasFlag(ActivityFlags.SingleTop);
            if (singleTop && top != null && !top.IsFinishing && top.GetType() == intent.ComponentType)
            {
                top.PerformNewIntent(intent);
                return;
            }

            var activity = (Activity)Activator.CreateInstance(intent.ComponentType);
            activity.Attach(intent, attribute?.NoHistory ?? false);
            if (top?.State == ActivityState.Resumed)
                top.PerformPause();

            _activities.Add(activity);
            activity.PerformCreate();
            activity.PerformStart();
            activity.PerformResume();
            Log.Info("ActivityTaskManager", $"Displayed {activity.GetType().Name}");

            if (top != null)
            {
                top.PerformStop();
                if (top.IsFinishing || top.NoHistory)
                    Destroy(top);
            }
        }

        private void Remove(Activity activity)
        {
            if (!_activities.Contains(activity))
                return;

            var wasTop = activity == Top;
            if (activity.State == ActivityState.Resumed)
                activity.PerformPause();

            _activities.Remove(activity);
            if (wasTop && Top != null)
            {
                if (Top.State == ActivityState.Stopped)
                    Top.PerformStart();
                Top.PerformResume();
            }

            if (activity.State != ActivityState.Stopped)
                activity.PerformStop();
            activity.PerformDestroy();
        }

        private void Destroy(Activity activity)
        {
            _activities.Remove(activity);
            activity.PerformDestroy();
        }
    }

    internal enum ActivityState
    {
        Initialized,
        Created,
        Started,
        Resumed,
        Paused,
        Stopped,
        Destroyed,
    }
}

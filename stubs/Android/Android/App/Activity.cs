// Stand-in for the Android platform (Android.App): nothing here has Android.
// An activity shows one content view (set by SetContentView) and keeps which of its views has
// the focus. The app's task (ActivityStack) runs its lifecycle.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    public class Activity : ContextWrapper
    {
        private View _contentView;
        private Window _window;

        public Activity()
        {
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Application Application { get; private set; }

        public virtual Intent Intent { get; set; }

        public bool IsFinishing { get; private set; }

        public View CurrentFocus { get; private set; }

        public virtual LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public Window Window => _window ??= new Window(this);

        public virtual MenuInflater MenuInflater => new MenuInflater(this);

        internal IBinder WindowToken { get; } = new Binder();

        internal ActivityState State { get; private set; }

        internal bool NoHistory { get; private set; }

        public virtual void SetContentView(int layoutResID)
        {
            SetContentView(LayoutInflater.Inflate(layoutResID, null));
        }

        public virtual void SetContentView(View view)
        {
            _contentView = view;
            Window.SetContentView(view);
        }

        public View FindViewById(int id)
        {
            return _contentView?.FindViewById(id);
        }

        public T FindViewById<T>(int id)
            where T : View
        {
            return (T)FindViewById(id);
        }

        /// <summary>Runs the action now when called on the main thread, else posts it there.</summary>
        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread)
                action();
            else
                Looper.MainLooper.Post(action);
        }

        public virtual void Finish()
        {
            if (IsFinishing)
                return;

            IsFinishing = true;
            AppProcess.Current.Activities.Finish(this);
        }

        /// <summary>
        /// The request code is ignored and the activity is simply started, so OnActivityResult is
        /// never called. Android instead delivers the started activity's result there.
        /// </summary>
        public void StartActivityForResult(Intent intent, int requestCode)
        {
            StartActivity(intent);
        }

        public void RequestPermissions(string[] permissions, int requestCode)
        {
            AppProcess.Current.RequestPermissions(this, permissions, requestCode);
        }

        /// <summary>True once the user has denied the permission.</summary>
        public bool ShouldShowRequestPermissionRationale(string permission)
        {
            return AppProcess.Current.WasDenied(permission);
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        /// <summary>
        /// The lifecycle callbacks have empty bodies, and nothing checks that an override calls the
        /// base method. Android throws SuperNotCalledException when an override of onCreate,
        /// onStart, onResume and the like skips the base call.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        internal void MoveFocus(View view)
        {
            var previous = CurrentFocus;
            CurrentFocus = view;
            previous?.SetFocused(false);
            view?.SetFocused(true);
        }

        internal void Attach(Intent intent, bool noHistory)
        {
            Application = AppProcess.Current.Application;
            Intent = intent;
            NoHistory = noHistory;
        }

        internal void PerformCreate()
        {
            State = ActivityState.Created;
            // OnCreate always gets a null bundle here because the stub never recreates an
            // activity; Android passes the saved state when it recreates one.
            OnCreate(null);
        }

        internal void PerformStart()
        {
            if (State == ActivityState.Stopped)
                OnRestart();
            State = ActivityState.Started;
            OnStart();
        }

        internal void PerformResume()
        {
            State = ActivityState.Resumed;
            OnResume();
        }

        internal void PerformPause()
        {
            State = ActivityState.Paused;
            OnPause();
        }

        internal void PerformStop()
        {
            State = ActivityState.Stopped;
            OnStop();
        }

        internal void PerformDestroy()
        {
            State = ActivityState.Destroyed;
            OnDestroy();
        }

        internal void PerformNewIntent(Intent intent)
        {
            var wasResumed = State == ActivityState.Resumed;
            if (wasResumed)
                PerformPause();
            OnNewIntent(intent);
            if (wasResumed)
                PerformResume();
        }
    }
}

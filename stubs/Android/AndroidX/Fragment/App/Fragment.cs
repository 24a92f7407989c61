// Stand-in for AndroidX Fragment (AndroidX.Fragment.App): nothing here has Android.
// A fragment's lifecycle is run by its fragment manager: created and its view made and put in
// its container when its transaction runs, then started and resumed with its activity.
using System;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public class Fragment : Java.Lang.Object
    {
        private FragmentManager _childFragmentManager;

        public Fragment()
        {
        }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Bundle Arguments { get; set; }

        public FragmentActivity Activity => FragmentManager?.Host;

        public Context Context => Activity;

        public Resources Resources => Context?.Resources ?? throw new Java.Lang.IllegalStateException($"Fragment {GetType().Name} not attached to a context.");

        public View View { get; private set; }

        public string Tag { get; internal set; }

        public bool HasOptionsMenu { get; set; }

        /// <summary>
        /// AndroidX throws IllegalStateException when a fragment not yet attached asks for this;
        /// this stub makes the child manager on first use and gives it the fragment's state at that
        /// moment.
        /// </summary>
        public FragmentManager ChildFragmentManager => _childFragmentManager ??= new FragmentManager(this);

        internal FragmentManager FragmentManager { get; set; }

        internal int ContainerId { get; set; }

        internal FragmentState State { get; set; }

        /// <summary>
        /// AndroidX throws SuperNotCalledException when an override of OnCreate, OnStart, OnResume,
        /// OnPause, OnStop, OnDestroyView or OnDestroy skips the base call; this stub never checks.
        /// </summary>
        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnViewStateRestored(Bundle savedInstanceState)
        {
        }

        /// <summary>Not called here: the stand-in device's configuration never changes.</summary>
        public virtual void OnConfigurationChanged(Configuration newConfig)
        {
        }

        /// <summary>There is no long press here to open a context menu, so this changes nothing.</summary>
        public void RegisterForContextMenu(View view)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public void StartActivity(Intent intent)
        {
            (Activity ?? throw new Java.Lang.IllegalStateException($"Fragment {GetType().Name} not attached to Activity")).StartActivity(intent);
        }

        internal void PerformCreate()
        {
            State = FragmentState.Created;
            // Saved state is always null here, as nothing is saved; AndroidX passes the saved
            // bundle to a recreated fragment.
            OnCreate(null);
        }

        internal void PerformCreateView(ViewGroup container)
        {
            var view = OnCreateView(LayoutInflater.From(Context), container, null);
            if (view != null)
            {
                View = view;
                container?.AddView(view);
                OnViewCreated(view, null);
                OnViewStateRestored(null);
            }

            OnViewMade();
            State = FragmentState.ViewCreated;
        }

        internal virtual void OnViewMade()
        {
        }

        internal virtual void OnViewGone()
        {
        }

        internal virtual void PerformStart()
        {
            State = FragmentState.Started;
            OnStart();
            _childFragmentManager?.MoveTo(FragmentState.Started);
        }

        internal void PerformResume()
        {
            State = FragmentState.Resumed;
            OnResume();
            _childFragmentManager?.MoveTo(FragmentState.Resumed);
        }

        internal void PerformPause()
        {
            _childFragmentManager?.MoveTo(FragmentState.Started);
            State = FragmentState.Started;
            OnPause();
        }

        internal virtual void PerformStop()
        {
            _childFragmentManager?.MoveTo(FragmentState.ViewCreated);
            State = FragmentState.ViewCreated;
            OnStop();
        }

        internal void PerformDestroyView()
        {
            _childFragmentManager?.MoveTo(FragmentState.Created);
            OnDestroyView();
            OnViewGone();
            if (View?.Parent is ViewGroup parent)
                parent.RemoveView(View);
            View = null;
            State = FragmentState.Created;
        }

        internal void PerformDestroy()
        {
            _childFragmentManager?.MoveTo(FragmentState.Initialized);
            OnDestroy();
            State = FragmentState.Initialized;
        }
    }

    internal enum FragmentState
    {
        Initialized,
        Created,
        ViewCreated,
        Started,
        Resumed,
    }
}

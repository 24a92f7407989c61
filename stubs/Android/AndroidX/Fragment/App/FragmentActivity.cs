// Stand-in for AndroidX Fragment (AndroidX.Fragment.App): nothing here has Android.
// Keeps its fragments at its own lifecycle state.
using System;
using Android.OS;
using Android.Runtime;

namespace AndroidX.Fragment.App
{
    public class FragmentActivity : Android.App.Activity
    {
        private FragmentManager _supportFragmentManager;

        public FragmentActivity()
        {
        }

        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public FragmentManager SupportFragmentManager => _supportFragmentManager ??= new FragmentManager(this);

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Fragments are not recreated from savedInstanceState here, unlike AndroidX, which
            // restores them.
            SupportFragmentManager.MoveTo(FragmentState.Created);
        }

        protected override void OnStart()
        {
            base.OnStart();
            SupportFragmentManager.MoveTo(FragmentState.Started);
        }

        protected override void OnResume()
        {
            base.OnResume();
            SupportFragmentManager.MoveTo(FragmentState.Resumed);
        }

        protected override void OnPause()
        {
            SupportFragmentManager.MoveTo(FragmentState.Started);
            base.OnPause();
        }

        protected override void OnStop()
        {
            SupportFragmentManager.MoveTo(FragmentState.ViewCreated, true);
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            SupportFragmentManager.MoveTo(FragmentState.Initialized);
            base.OnDestroy();
        }
    }
}

// Stand-in for MvvmCross's activities on Android (MvvmCross is not served by NuGet).
// An MvvmCross activity takes the view model its intent carries (or loads the one it names),
// binds its layouts to it, and tells the lifetime monitor about each lifecycle step.
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views
{
    public abstract class MvxActivity : AppCompatActivity, IMvxAndroidView, IMvxLayoutInflaterHolder
    {
        internal const string ViewModelKeyExtra = "MvxSubViewModelKey";
        internal const string RequestExtra = "MvxLaunchData";

        protected MvxActivity()
        {
            BindingContext = new MvxAndroidBindingContext(this, this);
        }

        protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            BindingContext = new MvxAndroidBindingContext(this, this);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set => DataContext = value;
        }

        public override void SetContentView(int layoutResID)
        {
            SetContentView(this.BindingInflate(layoutResID, null));
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ViewModel ??= LoadViewModel(Intent);
            Notify(MvxActivityState.Created);
        }

        protected override void OnStart()
        {
            base.OnStart();
            Notify(MvxActivityState.Started);
        }

        protected override void OnResume()
        {
            base.OnResume();
            Notify(MvxActivityState.Resumed);
        }

        protected override void OnPause()
        {
            base.OnPause();
            Notify(MvxActivityState.Paused);
        }

        protected override void OnStop()
        {
            base.OnStop();
            Notify(MvxActivityState.Stopped);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            BindingContext.ClearAllBindings();
            Notify(MvxActivityState.Destroyed);
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            Notify(MvxActivityState.NewIntent);
        }

        // The view model the presenter cached for this activity, or a new one loaded (prepared and
        // initialized) for the request the intent carries.
        private static IMvxViewModel LoadViewModel(Intent intent)
        {
            var key = intent?.GetStringExtra(ViewModelKeyExtra);
            if (key != null)
                return Mvx.IoCProvider.Resolve<IMvxChildViewModelCache>().Take(int.Parse(key));

            var requestText = intent?.GetStringExtra(RequestExtra);
            if (requestText == null)
                return null;

            var request = Mvx.IoCProvider.Resolve<IMvxNavigationSerializer>().Serializer.DeserializeObject<MvxViewModelRequest>(requestText);
            var viewModel = Mvx.IoCProvider.Resolve<IMvxViewModelLoader>().LoadViewModel(request.ViewModelType);
            viewModel.Prepare();
            _ = viewModel.Initialize();
            return viewModel;
        }

        private void Notify(MvxActivityState state)
        {
            if (Mvx.IoCProvider?.CanResolve<IMvxAndroidActivityLifetimeListener>() == true)
                Mvx.IoCProvider.Resolve<IMvxAndroidActivityLifetimeListener>().OnChanged(this, state);
        }
    }

    public abstract class MvxActivity<TViewModel> : MvxActivity
        where TViewModel : class, IMvxViewModel
    {
        protected MvxActivity()
        {
        }

        protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }

    /// <summary>
    /// The first activity: initializes the setup, shows its layout, and once resumed runs the
    /// app start registered by the app (navigating to its first view model).
    /// </summary>
    public abstract class MvxSplashScreenActivity : MvxActivity
    {
        private const int NoContent = 0;

        private readonly int _resourceId;
        private Bundle _bundle;

        protected MvxSplashScreenActivity(int resourceId = NoContent)
        {
            _resourceId = resourceId;
        }

        protected override void OnCreate(Bundle bundle)
        {
            _bundle = bundle;
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext).EnsureInitialized();
            base.OnCreate(bundle);
            if (_resourceId != NoContent)
                SetContentView(_resourceId);
        }

        protected override void OnResume()
        {
            base.OnResume();
            StartApp();
        }

        /// <summary>
        /// The bundle goes unused and StartAsync gets no hint here, whereas MvvmCross's splash
        /// activity passes StartAsync a hint taken from the bundle.
        /// </summary>
        protected virtual async Task RunAppStartAsync(Bundle bundle)
        {
            if (!Mvx.IoCProvider.CanResolve<IMvxAppStart>())
                return;

            var startup = Mvx.IoCProvider.Resolve<IMvxAppStart>();
            if (!startup.IsStarted)
                await startup.StartAsync();
            else
                Finish();
        }

        // An exception from the start reaches the main thread's unhandled-exception handling.
        private async void StartApp()
        {
            await RunAppStartAsync(_bundle);
        }
    }
}

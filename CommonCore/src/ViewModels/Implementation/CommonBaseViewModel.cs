/*
 * Base class for the screen and row view models. It supplies localized titles and text lookup, a
 * busy flag with a change event, a close command, connectivity alerts and analytics reporting on
 * arrival. The constructor resolves its services from the MvvmCross IoC container and subscribes
 * to language-change and connection-error messages. Dispose removes both subscriptions using the
 * stored tokens. The generic subclass adds a typed Prepare that derived screens override to read
 * their navigation parameters.
 */
using CommonCore.Common;
using CommonCore.Messages;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Interface;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Boolean = System.Boolean;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonBaseViewModel : MvxViewModel, IOnNavigatedTo
    {
        public virtual string ScreenName => "No_Screen";

        /// <summary>
        /// Should be used only for sections which are not part of the LocalizationProvider service
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public virtual string this[string index] => CommonCoreApp.LocalizationProvider.GetText(index);

        /// <summary>
        /// Reads through ViewTitleFunc, so overrides that compute the text on each call give the
        /// current string; it is empty when no function is set.
        /// </summary>
        public string ViewTitle => ViewTitleFunc != null ? ViewTitleFunc() : string.Empty;
        public virtual Func<string> ViewTitleFunc
        {
            get => _viewTitle;
            set
            {
                // Setting a new function notifies ViewTitle, the property views bind to, rather
                // than ViewTitleFunc itself.
                _viewTitle = value;
                RaisePropertyChanged(() => ViewTitle);
            }
        }

        private bool _isBusy;
        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                // The notification and the event fire only on a real change, so assigning the same
                // value again is silent.
                if (value != _isBusy)
                {
                    _isBusy = value;
                    RaisePropertyChanged(() => IsBusy);
                    this.IsBusyChanged.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Starting with an empty handler lets the setter call Invoke without a null check.
        /// </summary>
        public event EventHandler IsBusyChanged = (sender, args) => { };

        public void Close()
        {
            // The navigation service is resolved from the IoC container at call time.
            var navigationService = Mvx.IoCProvider.Resolve<ICommonNavigationService>();
            navigationService.Close(this);
        }

        MvxCommand _closeCommand;
        /// <summary>
        /// Created on first read and reused.
        /// </summary>
        public ICommand CloseCommand => _closeCommand = _closeCommand ?? new MvxCommand(Close);

        public Func<string> _viewTitle;
        private bool _isServerError;
        private MvxSubscriptionToken _languageChangedToken;
        private MvxSubscriptionToken _connectionErrorToken;

        public bool IsServerError
        {
            get => _isServerError;
            set
            {
                if (value != _isServerError)
                {
                    _isServerError = value;
                    RaisePropertyChanged(() => IsServerError);
                }
            }
        }

        public virtual string ScreenTitle => CommonCoreApp.LocalizationProvider.GetText("", "ScreenTitle", ScreenName);

        public bool ShouldReloadData { get; set; }

        public Microsoft.Extensions.Logging.ILogger<CommonBaseViewModel> Logger { get; private set; }

        public ICommonAnalyticsService AnalyticsService { get; private set; }

        public IMvxNavigationService NavigationService { get; private set; }

        public IMvxMessenger Messenger { get; private set; }

        public CommonBaseViewModel()
        {
            Messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            AnalyticsService = Mvx.IoCProvider.Resolve<ICommonAnalyticsService>();
            Logger = Mvx.IoCProvider.Resolve<Microsoft.Extensions.Logging.ILogger<CommonBaseViewModel>>();
            locker = new object();
            NavigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            // The tokens are kept in fields so Dispose can unsubscribe; the language handler
            // awaits OnLanguageChangedAsync inside an async lambda.
            _languageChangedToken = Messenger.Subscribe<LanguageChangedMessage>(async (o) => { await OnLanguageChangedAsync(o); } );
            _connectionErrorToken = Messenger.Subscribe<ConnectionErrorMessage>((o) => { this.OnConnectionErrorAsync(); });
        }

        bool connectionErrorIsShow = false;

        private object locker;

        public virtual void OnConnectionErrorAsync()
        {
            // The texts are fetched before the lock is taken, which keeps the locked section
            // short.
            var title = CommonCoreApp.LocalizationProvider.GetText("", "Connectivity", "InternalServerConnectionErrorTitle");
            var message = CommonCoreApp.LocalizationProvider.GetText("", "Connectivity", "InternalServerConnectionErrorMessage");
            var buttonText = CommonCoreApp.LocalizationProvider.GetText("", "Connectivity", "OK");

            // The lock and flag are global. When several live view models receive the same
            // ConnectionErrorMessage, only the first one shows an alert. The flag is cleared again
            // by the callback handed to the dialog service, and the dialog is shown on the main
            // thread.
            lock (CommonCoreApp.CommonGlobalStateSettings.SyncLocker)
            {
                if (!CommonCoreApp.CommonGlobalStateSettings.NetworkErrorIsShow)
                {
                    CommonCoreApp.CommonGlobalStateSettings.NetworkErrorIsShow = true;

                    InvokeOnMainThread(() => Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, message, buttonText, () =>
                    {
                        CommonCoreApp.CommonGlobalStateSettings.NetworkErrorIsShow = false;
                    },
                    Common.Fonts.FruNBook ));
                }                
            }
        }

        public IMvxLanguageBinder TextSource
        {
            // A new binder is created on each read, keyed by the runtime type's name, so each
            // subclass looks up text under its own name.
            get { return new MvxLanguageBinder("", GetType().Name); }
        }

        protected void ShowConnectionErrorMessage()
        {
            // Alerts only when the connectivity service reports no internet. Unlike
            // CheckConnectionAvailable, the dialog call here is not marshalled to the main thread.
            var isConnectionAvailable = Mvx.IoCProvider.Resolve<ICommonConnectivityService>().InternetConnectionAvailable;
            if (!isConnectionAvailable)
            {
                string message = CommonCoreApp.LocalizationProvider.GetText("", "Connectivity", "Disconnected");
                string buttonText = CommonCoreApp.LocalizationProvider.GetText("", "Connectivity", "OK");
                string titleText = CommonCoreApp.LocalizationProvider.GetText("", "Connectivity", "NetworkConnectionErrorTitle");
               
                Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(titleText, message, buttonText, null, Common.Fonts.FruNBook );
            }
        }

        public bool CheckConnectionAvailable()
        {
            var connectivityService = Mvx.IoCProvider.Resolve<ICommonConnectivityService>();
            if (!connectivityService.InternetConnectionAvailable)
            {
                var message = CommonCoreApp.LocalizationProvider.GetText("", "Connectivity", "Disconnected");
                var buttonText = CommonCoreApp.LocalizationProvider.GetText("", "Connectivity", "OK");
                var titleText = CommonCoreApp.LocalizationProvider.GetText("", "Connectivity", "NetworkConnectionErrorTitle");
                InvokeOnMainThread(() =>
                    Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(titleText, message, buttonText, null, Common.Fonts.FruNBook ));
            }
            // The returned value is a second read of the property, taken after the alert has been
            // queued.
            return connectivityService.InternetConnectionAvailable;
        }

        public virtual async Task OnLanguageChangedAsync(LanguageChangedMessage obj)
        {
            // Re-raising every property lets localized bindings such as ViewTitle and the indexer
            // fetch their text again in the new language.
            await this.RaiseAllPropertiesChanged();
        }

        public virtual void Dispose()
        {
            this.Messenger.Unsubscribe<LanguageChangedMessage>(this._languageChangedToken);
            this.Messenger.Unsubscribe<ConnectionErrorMessage>(this._connectionErrorToken);
            // Forces a full garbage collection after unsubscribing.
            System.GC.Collect();
        }

        public virtual void OnNavigatedTo()
        {
            // Reports the screen name to both the analytics service and App Center, then re-raises
            // ViewTitle so a title set during Prepare reaches the view.
            this.AnalyticsService.ReportPage(this.ScreenName);
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(ScreenName);
            this.RaisePropertyChanged(() => this.ViewTitle);
        }

        public virtual void OnNavigatedFrom()
        {
            // Each departure forces a garbage collection.
            System.GC.Collect();
        }
    }

    public abstract class CommonBaseViewModel<TParam> : CommonBaseViewModel, IMvxViewModel<TParam>
        where TParam : class
    {
        /// <summary>
        /// The default does nothing; derived view models override it to read their parameters.
        /// </summary>
        public virtual void Prepare(TParam parameters)
        {

        }
    }
}

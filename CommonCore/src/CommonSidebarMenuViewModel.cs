/*
 * Abstract sidebar menu whose entries come from the subclass's BuildActions. The entries are built
 * on the first read of Actions. They are rebuilt, with a change notification, on a login message,
 * a check-if-login-needed message or a language change. The constructor subscribes on the main
 * thread and keeps the tokens in fields. This matters because MvvmCross messenger subscriptions
 * are weakly referenced by default and end once their token is collected. ShowPage hands a URL to
 * the native browser service.
 */
using System;
using CommonCore.Common;
using CommonCore.Messages;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Implementation;
using System.Threading.Tasks;
using MvvmCross.Base;

namespace CommonCore
{
    public abstract class CommonSidebarMenuViewModel : CommonBaseViewModel
	{
		public IMvxMessenger VMMessenger;

		public ICommonAuthenticationService _authenticationService;
		private readonly ICommonDataService _dataService;
		public ICommonNavigationService _navigationService;

		protected MvxSubscriptionToken LoggedInMessageToken;
		protected MvxSubscriptionToken CheckIfLoginNeededToken;

		private CommonMenuEntry[] _actions;

		public abstract CommonMenuEntry[] BuildActions();

		/// <summary>
		/// The first lazy build in the getter raises no PropertyChanged. Only rebuilds through the
		/// private setter notify bound views.
		/// </summary>
		public CommonMenuEntry[] Actions
		{
			get
			{
				if (_actions == null)
				{
					_actions = BuildActions();
				}
				return _actions;
			}
			private set
			{
				_actions = value;
				this.RaisePropertyChanged("Actions");
			}
		}

		public string AppTitle { get; set; }

		public CommonSidebarMenuViewModel(
			ICommonAuthenticationService authenticationService,
			ICommonNavigationService navigationService,
            ICommonDataService dataservice
        ) : base()
		{
			_authenticationService = authenticationService;
			_navigationService = navigationService;
			_dataService = dataservice;

			VMMessenger = MvvmCross.Mvx.IoCProvider.Resolve<IMvxMessenger>();

			LoggedInMessageToken = VMMessenger.SubscribeOnMainThread<LoggedInMessage>(LoggedInNotificationReceived);
			CheckIfLoginNeededToken = VMMessenger.SubscribeOnMainThread<CheckIfLoginNeededMessage>(CheckIfLoginNeeded);
		}

		protected void CheckIfLoginNeeded(CheckIfLoginNeededMessage message)
		{
			Actions = BuildActions();
		}

		protected void LoggedInNotificationReceived(LoggedInMessage obj)
		{
			Actions = BuildActions();
		}

		/// <summary>
		/// The base handler is awaited first, so entries are rebuilt only after the base has
		/// handled the new language.
		/// </summary>
		public override async Task OnLanguageChangedAsync(LanguageChangedMessage obj)
		{
			await base.OnLanguageChangedAsync(obj);
			Actions = BuildActions();
		}

		public void ShowPage(string url)
		{
			MvvmCross.Mvx.IoCProvider.Resolve<ICommonNativeUrlHandlingService>().OpenBrowser(url);
		}
	}
}

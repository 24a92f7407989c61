/*
 * Abstract sidebar that lists entries from the subclass's BuildActions, building them on the first
 * read of Actions. It rebuilds them, raising PropertyChanged for "Actions", when a login message,
 * a check-if-login-needed message or a language change arrives. The messenger is resolved from IoC
 * in the constructor, where both subscriptions are made on the main thread. Their tokens are
 * stored in fields, because MvvmCross subscriptions are weakly held by default and stop without a
 * live token.
 */
using System;
using CommonCore.Common;
using CommonCore.Messages;
using CommonCore.ViewModels.Interface;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Implementation;
using System.Threading.Tasks;
using MvvmCross.Base;

namespace CommonCore
{
    public abstract class CommonSidebarViewModel : CommonBaseViewModel, ICommonSidebarViewModel
	{
		public IMvxMessenger VMMessenger;

		public ICommonAuthenticationService _authenticationService;
		public ICommonNavigationService _navigationService;

		protected MvxSubscriptionToken LoggedInMessageToken;
		protected MvxSubscriptionToken CheckIfLoginNeededToken;

		private CommonMenuEntry[] _actions;
		public abstract CommonMenuEntry[] BuildActions();

		/// <summary>
		/// Reading Actions never raises a notification. Only assignments through the private setter
		/// do, so bindings see rebuilds but not the first build.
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

		public string Title { get; set; }

		public CommonSidebarViewModel(
			ICommonAuthenticationService authenticationService,
			ICommonNavigationService navigationService
        ) : base()
		{
			_authenticationService = authenticationService;
			_navigationService = navigationService;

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
		/// The rebuild comes after the awaited base handler, so entries reflect the language the
		/// base just applied.
		/// </summary>
		public override async Task OnLanguageChangedAsync(LanguageChangedMessage obj)
		{
			await base.OnLanguageChangedAsync(obj);
			Actions = BuildActions();
		}

	}
}

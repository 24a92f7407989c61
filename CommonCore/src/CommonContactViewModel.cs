/*
 * Backs the contact screen with three commands, each created on the first read of its property and
 * then reused. The back command returns to home and closes this screen. The other two commands
 * open localized web pages through URLHelper, with the localized screen title as the page header.
 * Both web commands catch any exception and log only its message, so a failure never leaves the
 * command.
 */
using System;
using System.Threading.Tasks;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Implementation;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace CommonCore
{
    public class CommonContactViewModel : CommonBaseViewModel, ICommonContactViewModel
	{
		public override string ScreenName => "Contact_Screen";

		private IMvxAsyncCommand _goBackCommand;
		private IMvxAsyncCommand _goToContactFaqCommand;
		private IMvxAsyncCommand _goToWebsiteCommand;

		/// <summary>
		/// Virtual, so a subclass can return a different FAQ address; by default it is read from
		/// localization at each access.
		/// </summary>
		public virtual string _FAQURL => CommonCoreApp.LocalizationProvider.GetText(LocFiles.P, LocKeys.CONTACTVIEWMODEL, LocKeys.DORSAROLINK);

		public override Func<string> ViewTitleFunc => () => CommonCoreApp.LocalizationProvider.GetText(LocFiles.P, LocKeys.CONTACTVIEWMODEL, LocKeys.TITLE);

		public IMvxAsyncCommand GoBackCommand
		{
			get
			{
				if (_goBackCommand == null)
				{
					// Task.Run moves GoHome and Close onto a pool thread. The command's task
					// finishes once both calls have returned.
					_goBackCommand = new MvxAsyncCommand(item => Task.Run(() =>
					{
						GoHome();
						NavigationService.Close(this);
					}));
				}
				return _goBackCommand;
			}
		}

		public IMvxAsyncCommand GoToContactFaqCommand
		{
			get
			{
				if (_goToContactFaqCommand == null)
				{
					_goToContactFaqCommand = new MvxAsyncCommand(async () =>
					{
						try
						{
							var headerTitle = CommonCoreApp.LocalizationProvider.GetText(LocFiles.P, LocKeys.CONTACTVIEWMODEL, LocKeys.TITLE);
							URLHelper.ShowPage(_FAQURL, headerTitle);
						}
						catch (Exception ex)
						{
							Logger.LogError(ex.Message);
						}
					});
				}

				return _goToContactFaqCommand;
			}
		}

		public IMvxAsyncCommand GoToWebsiteCommand
		{
			get
			{
				if (_goToWebsiteCommand == null)
				{
					_goToWebsiteCommand = new MvxAsyncCommand(async () =>
					{
						try
						{
							var url = CommonCoreApp.LocalizationProvider.GetText(LocFiles.P, LocKeys.CONTACTVIEWMODEL, LocKeys.DORSAROWEBSITE);
							var headerTitle = CommonCoreApp.LocalizationProvider.GetText(LocFiles.P, LocKeys.CONTACTVIEWMODEL, LocKeys.TITLE);
							URLHelper.ShowPage(url, headerTitle);
						}
						catch (Exception ex)
						{
							Logger.LogError(ex.Message);
						}
					});
				}

				return _goToWebsiteCommand;
			}
		}

		/// <summary>
		/// Resolves the navigation service at each call rather than caching it, and always passes
		/// false to SkipGoHome before asking for home.
		/// </summary>
		private void GoHome()
		{
			var navService = MvvmCross.Mvx.IoCProvider.Resolve<ICommonNavigationService>();
			navService.SkipGoHome(false);
			navService.GoHome();
		}
    }
}

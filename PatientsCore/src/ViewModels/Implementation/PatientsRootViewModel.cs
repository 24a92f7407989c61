/*
 * Root view model of the patient app's shell: it hands out a fresh content view model and a fresh
 * side menu, and it exposes the menu's commands. Navigation commands resolve the target screen's
 * interface from the MvvmCross IoC container when they run, then pass that instance to the common
 * navigation service. Link commands read a URL from the "URLLink" texts and open it in the
 * browser; the about link opens it through URLHelper with a title instead. Each command is built
 * on the first read of its property and is then reused from its backing field.
 */
using System;
using System.Net.Http;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using PatientsCore.ViewModels.Implementation.Settings;
using Localization.Patient;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using CommonCore;
using CommonCore.Services.Interface;
using CommonCore.Services;
using static CommonCore.CommonCoreApp;

namespace PatientsCore.ViewModels.Implementation
{
    public class PatientsRootViewModel : MvxViewModel, ICommonRootViewModel
    {
        private readonly ICommonNavigationService _commonNavigationService;

        public ILogger<PatientsRootViewModel> Logger { get; private set; }

        IMvxCommand _goHomeCommand;
        MvxAsyncCommand _goToSettingCommand;

        IMvxAsyncCommand _goToFindMyDoctor;
        IMvxAsyncCommand _goToAboutDorsaro;
        IMvxAsyncCommand _goToContactFaq;
        IMvxAsyncCommand _goToLocation;
        IMvxAsyncCommand _goToAnalyse;
        IMvxAsyncCommand _goToPrivacy;

        public PatientsRootViewModel(ICommonNavigationService commonNavigationService)
        {
            _commonNavigationService = commonNavigationService;
            // The logger is resolved from the container rather than injected, so the container
            // must already hold ILogger<PatientsRootViewModel> when this constructor runs, or
            // resolution throws.
            Logger = Mvx.IoCProvider.Resolve<ILogger<PatientsRootViewModel>>();
        }

        public IMvxViewModel NewContentVM()
        {
            return new CommonContentViewModel();
        }

        public PatientAppLocalizationProvider Resources { get; private set; }

        public IMvxCommand GoHomeCommand =>
            _goHomeCommand ??= new MvxCommand(() =>
            {
                _commonNavigationService.SkipGoHome();
                _commonNavigationService.GoHome();
            });

        public MvxAsyncCommand GoToSettingCommand =>
            _goToSettingCommand ??= new MvxAsyncCommand(async () =>
            {
                // The screen is resolved each time the command runs, not in the constructor. Each
                // tap therefore navigates to whatever instance the container returns for the
                // interface, and a missing registration fails only when the command executes.
                IMvxViewModel destination = Mvx.IoCProvider.Resolve<ICommonSettingsViewModel>();
                await _commonNavigationService.Navigate(destination);
            });

        public IMvxAsyncCommand GoToFindMyDoctor =>
            _goToFindMyDoctor ??= new MvxAsyncCommand(async () =>
            {
                IMvxViewModel destination = Mvx.IoCProvider.Resolve<IDoctorsAroundMeViewModel>();
                await _commonNavigationService.Navigate(destination);
            });

        public IMvxAsyncCommand GoToAboutDorsaro =>
            _goToAboutDorsaro ??=
                new MvxAsyncCommand(async () =>
                {
                    // Only this link command catches errors. A missing text or a failing ShowPage
                    // is logged at Error level with just the exception message, and the command
                    // then completes normally.
                    try {
                        string url = LocalizationProvider.GetText("URLLink", "MyDorsaroInfo");
                        string title = PatientCoreApp.PatientAppLocalizationProvider.GetText("SidebarViewModel", "AboutDorsaro");
                        URLHelper.ShowPage(url, title);
                    } 
                    catch (Exception ex) {
                        Logger.Log(LogLevel.Error,ex.Message);
                    }
                }); 

        public IMvxAsyncCommand GoToContactFaq =>
            _goToContactFaq ??=
                new MvxAsyncCommand(async () =>
                {
                    IMvxViewModel destination = Mvx.IoCProvider.Resolve<ICommonContactViewModel>();
                    await _commonNavigationService.Navigate(destination);
                });

        public IMvxAsyncCommand GoToLocation =>
            _goToLocation ??=
                new MvxAsyncCommand(async () =>
                {
                    ShowPage(LocalizationProvider.GetText("URLLink", "Location"));
                });

        public IMvxAsyncCommand GoToAnalyse =>
            _goToAnalyse ??=
                new MvxAsyncCommand(async () =>
                {
                    ShowPage(LocalizationProvider.GetText("URLLink", "Viomecum"));
                });

        public IMvxAsyncCommand GoToPrivacy =>
            _goToPrivacy ??=
            new MvxAsyncCommand(async () =>
            {
                ShowPage(LocalizationProvider.GetText("URLLink", "Privacy"));
            });

        public IMvxViewModel NewSidebarViewModel()
        {
            // Each call builds a new PatientSidebarViewModel from services resolved at that
            // moment, so every caller gets its own sidebar instance.
            var authenticationService = Mvx.IoCProvider.Resolve<ICommonAuthenticationService>();
            var navigationService = Mvx.IoCProvider.Resolve<ICommonNavigationService>();
            return new PatientSidebarViewModel(authenticationService, navigationService);
        }

        /// <summary>
        /// The URL service is resolved on every call, so opening a link fails at this point if no
        /// ICommonNativeUrlHandlingService is registered.
        /// </summary>
        private void ShowPage(string url)
        {
            Mvx.IoCProvider.Resolve<ICommonNativeUrlHandlingService>().OpenBrowser(url);
        }

    }
}

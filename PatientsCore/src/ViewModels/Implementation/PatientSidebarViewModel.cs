/*
 * Builds the patient app's side menu and the navigation behind each entry. BuildActions refreshes
 * the localized title and then returns one of two entry sets: the full set when the user is
 * authenticated and may skip login, or a reduced set without the account and access-permission
 * entries. Each navigation method resolves its target view model from the IoC container and
 * navigates to that instance. The about entry opens a localized link through URLHelper.ShowPage
 * instead of navigating.
 */
using System;
using CommonCore;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Interface;
using CommonCore.ViewModels.Implementation;
using MvvmCross;
using MvvmCross.Commands;
using PatientsCore.ViewModels.Interface;
using MvvmCross.Plugin.Messenger;
using CommonCore.Common;

namespace PatientsCore.ViewModels.Implementation
{
    public class PatientSidebarViewModel : CommonSidebarViewModel, ICommonSidebarViewModel
    {

        public PatientSidebarViewModel(ICommonAuthenticationService authenticationService, ICommonNavigationService navigationService) : base(authenticationService, navigationService)
        {
            // Set once at construction, unlike Title, which is refreshed on every BuildActions
            // call.
            AppTitle = CommonCoreApp.LocalizationProvider.GetText("", "CommonSidebarViewModel", "MyPatientAppVersion");
        }


        public override CommonMenuEntry[] BuildActions()
        {
            // Re-read on each build so that a language change shows the next time the menu is
            // built.
            Title = CommonCoreApp.LocalizationProvider.GetText("", "CommonEmptyScreenViewModel", "Title");
            RaisePropertyChanged("Title");

            // Both flags must hold; an authenticated user who may not skip login gets the reduced
            // menu.
            var isUserAuthenticated = _authenticationService.IsCurrentUserAuthenticated && _authenticationService.ShouldSkipLoginIfAuthenticated;
            if (isUserAuthenticated)
            {
                // Six entries, starting with My Account and Access Permission.
                return new[]
                    {
                        new CommonMenuEntry("MyAccount", new MvxCommand(() => GoToMyAccount()), SideBarEnum.MyAccount),
                        new CommonMenuEntry("AccessPerrmission", new MvxCommand(() => GoToAccessPermission()), SideBarEnum.AccessPerrmission),
                        new CommonMenuEntry("Settings", new MvxCommand(() => GoToSettings()), SideBarEnum.Settings),
                        new CommonMenuEntry("FindMyDoctor", new MvxCommand(() => GoToDoctorsAroundMe()), SideBarEnum.FindMyDoctor),
                        new CommonMenuEntry("ContactFaq", new MvxCommand(() => GoToContact()), SideBarEnum.ContactFaq),
                        new CommonMenuEntry("AboutDorsaro", new MvxCommand(() => CommonCore.URLHelper.ShowPage(CommonCoreApp.LocalizationProvider.GetText("", "URLLink", "MyDorsaroInfo"), PatientCoreApp.PatientAppLocalizationProvider.GetText("", "SidebarViewModel", "AboutDorsaro"))), SideBarEnum.About)
                    };
            }
            else
            {
                // Four entries, the same as the last four of the authenticated set, sharing the
                // same commands.
                return new[]
                    {
                        new CommonMenuEntry("Settings", new MvxCommand(() => GoToSettings()), SideBarEnum.Settings),
                        new CommonMenuEntry("FindMyDoctor", new MvxCommand(() => GoToDoctorsAroundMe()), SideBarEnum.FindMyDoctor),
                        new CommonMenuEntry("ContactFaq", new MvxCommand(() => GoToContact()), SideBarEnum.ContactFaq),
                        new CommonMenuEntry("AboutDorsaro", new MvxCommand(() => CommonCore.URLHelper.ShowPage(CommonCoreApp.LocalizationProvider.GetText("", "URLLink", "MyDorsaroInfo"), PatientCoreApp.PatientAppLocalizationProvider.GetText("", "SidebarViewModel", "AboutDorsaro"))), SideBarEnum.About)
                    };
            }
        }

        /// <summary>
        /// Each navigation method is async void and is started from an MvxCommand, so the caller
        /// does not wait for navigation to finish.
        /// </summary>
        async void GoToAccessPermission()
        {
            IAccessPermissionViewModel accessPermissionViewModel = Mvx.IoCProvider.Resolve<IAccessPermissionViewModel>();

            // Navigates through the NavigationService property, while the other methods use the
            // _navigationService field.
            await NavigationService.Navigate(accessPermissionViewModel);
        }

        async void GoToMyAccount()
        {
            var myAccountDetailsViewModel = Mvx.IoCProvider.Resolve<IMyAccountDetailsViewModel>();

            await _navigationService.Navigate(myAccountDetailsViewModel);
        }

        async void GoToSettings()
        {
            var settingsViewModel = Mvx.IoCProvider.Resolve<ICommonSettingsViewModel>();

            await _navigationService.Navigate(settingsViewModel);
        }

        async void GoToContact()
        {
            var contactViewModel = Mvx.IoCProvider.Resolve<ICommonContactViewModel>();

            await _navigationService.Navigate(contactViewModel);
        }

        async void GoToDoctorsAroundMe()
        {
            var doctorAroundMeViewModel = Mvx.IoCProvider.Resolve<IDoctorsAroundMeViewModel>();
            await _navigationService.Navigate(doctorAroundMeViewModel);
        }
	}
}

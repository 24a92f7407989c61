/*
 * Builds the settings screen as a list of rows, each pairing a command, a row type and a function
 * that returns the row's localized name. The change-phone-number row is included only when the
 * current user is authenticated and the service reports that login should be skipped when
 * authenticated. Each command sets IsBusy, navigates to its target screen and then clears IsBusy.
 */
using CommonCore;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using PatientsCore.ViewModels.Implementation.Language;
using PatientsCore.ViewModels.Implementation.Settings;
using PatientsCore.ViewModels.Interface;
using System;
using System.Collections.Generic;

namespace PatientsCore
{
    #region ViewModel
    public class SettingsViewModel : PatientBaseViewModel, ISettingsViewModel, IMvxViewModel, ICommonScreenViewModel, ICommonSettingsViewModel
    {
        private ICommonAuthenticationService _authenticationService;
        public SettingsViewModel(ICommonAuthenticationService authenticationService)
        {
            _authenticationService = authenticationService;
        }

        /// <summary>
        /// Rebuilt on every Prepare call. Whether the phone row appears is decided at that moment,
        /// not when the screen is later shown.
        /// </summary>
        public List<SettingsRowModel> SettingsList { get; set; }

        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();
            // ShouldDispalyChangePhoneNo is computed from the authentication service, so it is
            // raised again each time the screen is shown, letting bindings read its current value.
            RaisePropertyChanged("ShouldDispalyChangePhoneNo");
        }

        public override void Prepare()
        {
            base.Prepare();
            SettingsList = new List<SettingsRowModel>();
            // NameFunc looks the text up each time it is called, so a row's name follows language
            // changes without the list being rebuilt.
            SettingsList.Add(new SettingsRowModel { Action = GoToLoginMethodCommand, Type = SettingsElements.LoginMethod, NameFunc = () => { return PatientCoreApp.PatientAppLocalizationProvider.GetText("", "SettingsViewModel", "LoginMethod"); } });
            // For example, an authenticated user whose ShouldSkipLoginIfAuthenticated is false
            // gets only two rows, login method and language. With both conditions true there are
            // three rows.
            if (ShouldDispalyChangePhoneNo)
            {
                SettingsList.Add(new SettingsRowModel { Action = GoToChangePhoneNumberCommand, Type = SettingsElements.ChangePhoneNumber, NameFunc = () => { return PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "PhoneNumberTitle"); } });
            }
            SettingsList.Add(new SettingsRowModel{ Action = GoToChangeLanguageCommand, Type = SettingsElements.LanguageChange, NameFunc = () => { return PatientCoreApp.PatientAppLocalizationProvider.GetText("", "SettingsViewModel", "Language"); } });
        }

        public override string ScreenName
        {
            get
            {
                return "Settings_Screen";
            }
        }

        public override Func<string> ViewTitleFunc
        {
            get
            {
                return () => PatientCoreApp.PatientAppLocalizationProvider.GetText("", "SettingsViewModel", "Settings");
            }
        }

        private IMvxAsyncCommand _goToLoginMethodCommand;

        public IMvxAsyncCommand GoToLoginMethodCommand => _goToLoginMethodCommand ?? (_goToLoginMethodCommand = new MvxAsyncCommand(async () =>
                                                                        {
                                                                            IsBusy = true;

                                                                            // The login-method view model is resolved through
                                                                            // its interface and cast to IMvxViewModel so that it
                                                                            // can be navigated to as an instance.
                                                                            IMvxViewModel viewModel = (IMvxViewModel)Mvx.IoCProvider.Resolve<ICommonLoginMethodViewModel>();
                                                                            await NavigationService.Navigate(viewModel);

                                                                            IsBusy = false;
                                                                        }));

        /// <summary>
        /// Both service flags must be true. Being authenticated alone is not enough.
        /// </summary>
        public bool ShouldDispalyChangePhoneNo =>_authenticationService.IsCurrentUserAuthenticated && _authenticationService.ShouldSkipLoginIfAuthenticated;

        private IMvxAsyncCommand _goToChangePhoneNumberCommand;

        public IMvxAsyncCommand GoToChangePhoneNumberCommand => _goToChangePhoneNumberCommand ?? (_goToChangePhoneNumberCommand = new MvxAsyncCommand(async () =>
                                                                        {
                                                                            IsBusy = true;

                                                                            // Rechecks the condition when the command runs,
                                                                            // because authentication may have changed since the
                                                                            // list was built. If the check fails, the command
                                                                            // only toggles IsBusy.
                                                                            if (ShouldDispalyChangePhoneNo)
                                                                            {
                                                                                await NavigationService.Navigate<ChangePhoneNumberViewModel>();
                                                                            }

                                                                            IsBusy = false;
                                                                        }));
        private IMvxAsyncCommand _goToChangeLanguageCommand;

        public IMvxAsyncCommand GoToChangeLanguageCommand => _goToChangeLanguageCommand ?? (_goToChangeLanguageCommand = new MvxAsyncCommand(async () =>
                                                                                               {
                                                                                                   IsBusy = true;

                                                                                                   await NavigationService.Navigate<LanguageSettingsViewModel>();

                                                                                                   IsBusy = false;
                                                                                               }));
   }
    #endregion
}

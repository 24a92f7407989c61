/*
 * Loads the account's identifier, formatted mobile number and email address for display, and
 * offers navigation to the account settings screen. OnNavigatedTo starts GetUserDetails on a
 * background task without awaiting it. GetUserDetails fetches the account details and then the
 * current phone number, one after the other, copies the fields into plain properties and raises
 * change notifications so bound views refresh. IsBusy is set around the load.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using Localization.Patient;
using PatientsCore.Rest;
using CommonCore.Services;
using Microsoft.AppCenter.Analytics;
using System.Windows.Input;
using PatientsCore.ViewModels.Interface;
using PatientsCore.Rest.MyAccount;
using CommonCore;

namespace PatientsCore.ViewModels.Implementation.MyAccount
{
    public class MyAccountDetailsViewModel : PatientBaseViewModel, IMyAccountDetailsViewModel
    {
        private readonly IMyAccountService _myAccountService;
        private readonly IPhoneNumberService _phoneNumberService;

        private ICommand _goToAccountSettingsCommand;

        public MyAccountDetailsViewModel(IMyAccountService myAccountService, IPhoneNumberService phoneNumberService)
        {
            _myAccountService = myAccountService;
            _phoneNumberService = phoneNumberService;
        }

        

        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();
            // Navigation is not held up by the load, so the view first shows empty fields; the
            // explicit notifications at the end of GetUserDetails are what fill them in.
            Task.Run(async () => await GetUserDetails());
        }

        public override string ScreenName => "My_Account_Details_Screen";
        public override Func<string> ViewTitleFunc => () => PatientCoreApp.PatientAppLocalizationProvider.GetText("MyAccountDetailsViewModel", "Title");

        /// <summary>
        /// These auto-properties raise no change notification themselves; GetUserDetails raises it
        /// after setting all three.
        /// </summary>
        public string MyZalberoId { get; set; }
        public string MobileNumber { get; set; }
        public string EmailAddress { get; set; }


        /// <summary>
        /// Built once on first read; resolves the settings view model from the IoC container and
        /// navigates to that instance.
        /// </summary>
        public ICommand GoToAccountSettingsCommand => _goToAccountSettingsCommand ??= new MvxAsyncCommand(async () =>
        {
            IMvxViewModel destination = Mvx.IoCProvider.Resolve<IMyAccountSettingsViewModel>();
            await NavigationService.Navigate(destination);
        });

        private async Task GetUserDetails()
        {
            this.IsBusy = true;
            PatientDetailsResponse details = await _myAccountService.GetAccountDetails();
            PhoneNumberResponse phoneResponse = await _phoneNumberService.GetPhoneCurrentNumber();
            // The null-conditional reads leave a field null when a service returns null, instead
            // of throwing.
            this.MyZalberoId = details?.MyId;
            this.MobileNumber = phoneResponse?.Mobile;
            // Formatting is applied only when a number was returned.
            this.MobileNumber = this.MobileNumber == null ? null : ViewModelHelpers.FormatPhoneNumber(this.MobileNumber);
            // The email shown is the phone response's Username, not a field of the account
            // details.
            this.EmailAddress = phoneResponse?.Username;
            await RaisePropertyChanged(nameof(MyZalberoId));
            await RaisePropertyChanged(nameof(MobileNumber));
            await RaisePropertyChanged(nameof(EmailAddress));
        
            this.IsBusy = false;
        }
    }
}

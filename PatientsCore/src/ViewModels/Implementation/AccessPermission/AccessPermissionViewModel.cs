/*
 * Adds an access permission for the signed-in user. On success, a phone number check decides
 * whether the user goes to phone number confirmation or to the home navigation. Unless SetAsFirst
 * is set, OnNavigatedTo prefills the AHV number and birth date from stored details, locks them
 * through ReadOnlyDetails, and offers the child permission screen through
 * AddChildPermissionCommand.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using PatientsCore.ViewModels.Interface;
using System.Windows.Input;
using System;
using CommonCore;
using MvvmCross;
using System.Globalization;

namespace PatientsCore.ViewModels.Implementation.AccessPermission
{
    public class AccessPermissionViewModel : AccessPermissionBaseViewModel, IAccessPermissionViewModel
    {
        private const int cLimitOfRetries = 3;
        private int numberOfRetries;
        private bool _readOnlyDetails;
        private bool _shouldDisplayAddChild;
        private ICommand _addPermissionCommand;
        private ICommand _addChildPermissionCommand;

        public AccessPermissionViewModel(IAccessPermissionService permissionService, IPatientUserDataService patientUserDataService) : base(permissionService, patientUserDataService)
        {

        }

        public override string ScreenName => "AddPermission_Screen";

        public bool ReadOnlyDetails
        {
            get => _readOnlyDetails;
            set
            {
                _readOnlyDetails = value;
                RaisePropertyChanged(() => ReadOnlyDetails);
            }
        }
        public bool ShouldDisplayAddChild
        {
            get => _shouldDisplayAddChild;
            set
            {
                _shouldDisplayAddChild = value;
                RaisePropertyChanged(() => ShouldDisplayAddChild);
            }
        }

        public override Func<string> ViewTitleFunc => () => PatientCoreApp.PatientAppLocalizationProvider.GetText(
                     string.Empty,
                     nameof(AccessPermissionViewModel),
                     "Title");
        /// <summary>
        /// Same rule as the child screen: true until the fourth failed attempt.
        /// </summary>
        public bool CanRetry => numberOfRetries <= cLimitOfRetries;
        /// <summary>
        /// An MvxCommand with an async lambda runs fire-and-forget, so Execute returns at the first
        /// await while the work continues.
        /// </summary>
        public ICommand AddPermissionCommand => _addPermissionCommand ??= new MvxCommand(async ()=>
        {
            if (!IsActivationEnabled)
            {
                CheckAhvCommand.Execute(null);
                CheckBirthDateCommand.Execute(null);
                CheckSmsPasscodeCommand.Execute(null);
                return;
            }

            IsBusy = true;
            DisplaySmsPasscodeError = false;
            DisplayPermissionError = false;
            var shortCodeResponse = await ValidateShortCode();
            if (shortCodeResponse == null)
            {
                return;
            }

            bool isSmsPermissionAdded = await PermissionService.AddSmsPermissionAsync(Ahv, FormattedBirthDate, shortCodeResponse?.AccessPermissionId);

            if (isSmsPermissionAdded)
            {
                var phoneNumberService = Mvx.IoCProvider.Resolve<IPhoneNumberService>();
                var verifyResponse =  await phoneNumberService.VerifyPhoneNumber(PatientUserDataService.UserID);
           
                // Only an explicit invalid result leads to phone confirmation; a null verification
                // response goes to the home navigation.
                if (verifyResponse != null && !verifyResponse.Valid) 
                {
                    SuccessPopUpAuth(() => GoToPhoneNumberConfirmation());
                }
                else
                {
                    SuccessPopUpAuth(() => GoPatientsListOrOrdersList());
                }
               
            }
            else
            {
                IsBusy = false;
                if (IsServerError) { return; }
                DisplayPermissionError = true;
                numberOfRetries++;
            }
            // Also clears IsBusy on the success path, after the alert has been requested.
            IsBusy = false;
        });
        private async void GoToPhoneNumberConfirmation()
        {
            var viewModel = Mvx.IoCProvider.Resolve<IConfirmPhoneNumberViewModel>() as IMvxViewModel;
            await this.NavigationService
                            .Navigate(viewModel);
        }
        public ICommand AddChildPermissionCommand => _addChildPermissionCommand ??= new MvxAsyncCommand(async () =>
        {
            var viewModel = Mvx.IoCProvider.Resolve<IAccessPermissionChildViewModel>();
             await this.NavigationService
                                .Navigate(viewModel);
        });

        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();
            ReadOnlyDetails = false;
            ShouldDisplayAddChild = false;

            // A first-time setup leaves the fields empty and editable.
            if (SetAsFirst)
            {
                return;
            }
            var accessPermissionDetails = PermissionService.GetStoredDetails(PatientUserDataService.UserID);
            // Both stored values must be present; otherwise the form stays empty and editable.
            if (string.IsNullOrWhiteSpace(accessPermissionDetails?.AhvNumber))
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(accessPermissionDetails?.DateOfBirth))
            {
                return;
            }
            Ahv = ViewModelHelpers.FormatAhvNumber(accessPermissionDetails?.AhvNumber);
            // The backend date, for example 2010-12-10, becomes 10.12.2010 to match the entry
            // format, and setting BirthDate runs the base validation. If parsing throws, the
            // exception is swallowed: Ahv stays prefilled, the fields remain editable, and the
            // add-child option stays hidden.
            try
            {
                string dateFormatBackend = "yyyy-MM-dd";
                BirthDate = DateTime.ParseExact(accessPermissionDetails?.DateOfBirth, dateFormatBackend, CultureInfo.InvariantCulture).ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
                ReadOnlyDetails = true;
                ShouldDisplayAddChild = true;
            }
            catch (Exception)
            {
            }
            
        }
    }
}

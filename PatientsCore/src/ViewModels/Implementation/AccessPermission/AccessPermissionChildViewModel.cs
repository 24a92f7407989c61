/*
 * Adds an access permission for a child, reusing the base form but also requiring the entered
 * birth date to be under the age limit. AddPermissionCommand shows the field errors when the form
 * is incomplete. Otherwise it resolves the passcode with ValidateShortCode, calls
 * AddChildSmsPermissionAsync, and then shows either the success alert or the permission error,
 * counting the retry. The overridden CheckBirthDateCommand runs the format test first and then
 * ValidateBirthDateAge.
 */
using MvvmCross.Commands;
using PatientsCore.ViewModels.Interface;
using System.Windows.Input;
using System;
using CommonCore;
using System.Globalization;

namespace PatientsCore.ViewModels.Implementation.AccessPermission
{
    public class AccessPermissionChildViewModel : AccessPermissionBaseViewModel, IAccessPermissionChildViewModel
    {
        private const int CLimitOfRetries = 3;
        private int _numberOfRetries;


        private ICommand _addPermissionCommand;
        private ICommand _checkBirthDateCommand;

        public AccessPermissionChildViewModel(IAccessPermissionService permissionService, IPatientUserDataService patientUserDataService) : base(permissionService, patientUserDataService)
        {

        }

        public override string ScreenName => "Add_Child_Permission_Screen";

        /// <summary>
        /// With a limit of 3 and a &lt;= comparison, CanRetry stays true through three failed
        /// attempts and turns false after the fourth.
        /// </summary>
        public bool CanRetry => _numberOfRetries <= CLimitOfRetries;

        public override Func<string> ViewTitleFunc => () => PatientCoreApp.PatientAppLocalizationProvider.GetText(
                      string.Empty,
                      nameof(AccessPermissionChildViewModel),
                      "Title");
        public ICommand AddPermissionCommand
        {
            get
            {
                if (_addPermissionCommand == null)
                {
                    _addPermissionCommand = new MvxAsyncCommand(async () =>
                    {
                        // Running the three Check commands makes each invalid field display its
                        // error.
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
                        ShortCodeResponse shortCodeResponse = await ValidateShortCode();

                        if (shortCodeResponse == null)
                        {
                            return;
                        }

                        bool isSmsPermissionAdded = await PermissionService.AddChildSmsPermissionAsync(Ahv, FormattedBirthDate, shortCodeResponse.AccessPermissionId);

                        if (isSmsPermissionAdded)
                        {
                            IsBusy = false;
                            SuccessPopUpAuth(() =>
                            {
                                GoPatientsListOrOrdersList();
                            });
                        }
                        else
                        {
                            IsBusy = false;
                            // After a connection error the base has set IsServerError, so the
                            // permission error and the retry count are left unchanged.
                            if (IsServerError) { return; }
                            DisplayPermissionError = true;
                            _numberOfRetries++;
                        }
                    });
                    // This runs once, when the getter first builds the command, not each time the
                    // command executes.
                    IsBusy = false;
                }
                return _addPermissionCommand;
            }
        }

        /// <summary>
        /// Age is checked only when the format is valid, so an unparsable date and a date at or
        /// over the limit raise the same single error flag.
        /// </summary>
        public override ICommand CheckBirthDateCommand => _checkBirthDateCommand ??= new MvxCommand(() =>
        {
            _birthDateValidity = ExtensionMethods.ValidateBirthDateFormat(_birthDate);

            if (_birthDateValidity)
            {
                _birthDateValidity = ValidateBirthDateAge(_birthDate);
            }

            FormattedBirthDate = ExtensionMethods.FormatPermissionBirthDate(_birthDate);
            DisplayBirthDateFormatError = !_birthDateValidity;
            RaisePropertyChanged(nameof(IsActivationEnabled));
            RaisePropertyChanged(nameof(IsBirthDateValid));
        });

        /// <summary>
        /// Returns true for empty input or the mask, so an untouched field raises no age error. For
        /// a birth date of 15.06.2010 and today 01.03.2024, age is 2024 - 2010 = 14, reduced to 13
        /// because June comes after March. With AgeLimit "16" the result is true; at an age equal
        /// to the limit it is false.
        /// </summary>
        private bool ValidateBirthDateAge(string birthDate)
        {
            string dateFormat = "dd.MM.yyyy";

            if (String.IsNullOrEmpty(birthDate) || birthDate == PatientConstants.BirthDateMask)
            {
                return true;
            }
            if (DateTime.TryParseExact(birthDate.TrimEnd(), dateFormat, new CultureInfo("en"), DateTimeStyles.None, out var birthDateValue))
            {
                // e.g. Someone who was born December 10, 2010, will be 9 until December 10, 2019.
                var calendar = new GregorianCalendar();
                int birthYear = calendar.GetYear(birthDateValue);
                int birthMonth = calendar.GetMonth(birthDateValue);
                int birthDay = calendar.GetDayOfMonth(birthDateValue);

                var today = DateTime.Today;
                int currentYear = calendar.GetYear(today);
                int currentMonth = calendar.GetMonth(today);
                int age = currentYear - birthYear;

                if (birthMonth > currentMonth || (birthMonth == currentMonth && birthDay > calendar.GetDayOfMonth(today)))
                {
                    age--;
                }
                // If AgeLimit does not parse as an integer, every date is rejected.
                if (Int32.TryParse(AgeLimit, out int ageLimit))
                {
                    if (age < ageLimit)
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                Console.WriteLine("Birth date is invalid");
                return false;
            }
        }

    }
}

/*
 * Switches the app's display language and lists the selectable languages with the current one
 * marked. A change is saved in the patient user data first and then applied to both localization
 * providers. Next, if a patient ID is stored, the push token is registered again, and finally a
 * LanguageChangedMessage is published so subscribers refresh only after all state is updated.
 */
using CommonCore;
using CommonCore.Messages;
using CommonCore.Models;
using CommonCore.Services;
using CommonCore.ViewModels;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using System.Collections.ObjectModel;

namespace PatientsCore
{
    public class LanguageService : ILanguageService
    {
        private readonly IMvxMessenger _messenger;
        private readonly IPatientUserDataService _patientUserDataService;

        public LanguageService(IMvxMessenger messenger, IPatientUserDataService patientUserDataService)
        {
            _messenger = messenger;
            _patientUserDataService = patientUserDataService;
        }

        public void ChangeLanguage(CommonLanguages language)
        {
            // Must run before UpdateToken below, because the push notification service reads the
            // language from user data when it registers the token.
            _patientUserDataService.UpdateLanguage(language);

            var cultureInfoLanguage = language.GetCultureInfo();

            CommonCoreApp.LocalizationProvider.CurrentLanguage = cultureInfoLanguage;
            PatientCoreApp.PatientAppLocalizationProvider.CurrentLanguage = cultureInfoLanguage;

            var patientID = _patientUserDataService.UserID;
            // Runs only when a patient ID exists, and UpdateToken itself sends nothing unless the
            // user is authenticated. Its task is not awaited, so the message below can be
            // published before registration finishes.
            if (!string.IsNullOrEmpty(patientID))
            {
                Mvx.IoCProvider.Resolve<IPushNotificationService>().UpdateToken(patientID);
            }

            // Published last, so listeners already see the new culture on both localization
            // providers.
            _messenger.Publish(new LanguageChangedMessage(this));
        }

        public CommonLanguages GetLanguage()
        {
            return _patientUserDataService.PatientUserLanguage.FromCultureInfo();
        }

        /// <summary>
        /// Builds a new collection on each call with four rows: French, German, Italy and English,
        /// in that order. A row is Selected when it equals the stored language, so at most one row
        /// is selected.
        /// </summary>
        public ObservableCollection<ISelectableItem<CommonLanguages>> GetAvailableLanguages()
        {
            return new ObservableCollection<ISelectableItem<CommonLanguages>>
            {
                new GenericMethodRowViewModel<CommonLanguages>
                {
                    Name = CommonLanguages.French.ToLocalizedName(),
                    Item = CommonLanguages.French,
                    Selected = _patientUserDataService.PatientUserLanguage.FromCultureInfo() == CommonLanguages.French
                },
                new GenericMethodRowViewModel<CommonLanguages>()
                {
                    Name = CommonLanguages.German.ToLocalizedName(),
                    Item = CommonLanguages.German,
                    Selected = _patientUserDataService.PatientUserLanguage.FromCultureInfo() == CommonLanguages.German
                },
                new GenericMethodRowViewModel<CommonLanguages>()
                {
                    Name = CommonLanguages.Italy.ToLocalizedName(),
                    Item = CommonLanguages.Italy,
                    Selected = _patientUserDataService.PatientUserLanguage.FromCultureInfo() == CommonLanguages.Italy
                },
                new GenericMethodRowViewModel<CommonLanguages>()
                {
                    Name = CommonLanguages.English.ToLocalizedName(),
                    Item = CommonLanguages.English,
                    Selected = _patientUserDataService.PatientUserLanguage.FromCultureInfo() == CommonLanguages.English
                }
            };
        }
    }
}

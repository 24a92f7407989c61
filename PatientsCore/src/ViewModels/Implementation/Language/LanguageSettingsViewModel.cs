/*
 * Backs the language settings screen, loading the available languages as selectable items and
 * letting the user pick one. Choosing an item stores it as SelectedLanguage, asks the language
 * service to switch, and then updates the Selected flags on the loaded items. A language change
 * notice reloads the list from the service through OnNavigatedTo.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using CommonCore;
using CommonCore.Messages;
using CommonCore.Models;
using CommonCore.ViewModels.Interface;
using MvvmCross.Commands;
using PatientsCore.ViewModels.Interface;

namespace PatientsCore.ViewModels.Implementation.Language
{
    public class LanguageSettingsViewModel : PatientBaseViewModel, ILanguageSettingsViewModel
    {
        private readonly ILanguageService _patientslanguageService;
        private ObservableCollection<ISelectableItem<CommonLanguages>> _languages;
        private CommonLanguages _selectedLanguage;
        private IMvxAsyncCommand<ISelectableItem<CommonLanguages>> _selectLanguageCommand;
        private IMvxAsyncCommand _goBackCommand;

        public LanguageSettingsViewModel(ILanguageService languageService)
        {
            _patientslanguageService = languageService;
        }

        public override string ScreenName => "LanguageSettings_Screen";

        public override Func<string> ViewTitleFunc => () =>
            PatientCoreApp.PatientAppLocalizationProvider.GetText("", "SettingsViewModel", "Language");


        public ObservableCollection<ISelectableItem<CommonLanguages>> Languages
        {
            get => _languages;
            set
            {
                _languages = value;
                RaisePropertyChanged(nameof(Languages));
            }
        }

        public override Task OnLanguageChangedAsync(LanguageChangedMessage obj)
        {
            // Reloads the languages from the service before the base class handles the message.
            OnNavigatedTo();
            return base.OnLanguageChangedAsync(obj);
        }


        public CommonLanguages SelectedLanguage
        {
            get => _selectedLanguage;
            set
            {
                _selectedLanguage = value;
                RaisePropertyChanged(nameof(SelectedLanguage));
            }
        }

        public IMvxAsyncCommand<ISelectableItem<CommonLanguages>> SelectLanguageCommand
        {
            get
            {
                // Runs on a thread-pool thread. The item must not be null, because item.Item is
                // read without a check.
                _selectLanguageCommand ??= new MvxAsyncCommand<ISelectableItem<CommonLanguages>>(item => Task.Run(() =>
                {
                    SelectedLanguage = item.Item;
                    // The service is told to change language before the local flags are updated.
                    _patientslanguageService.ChangeLanguage(SelectedLanguage);
                    SelectLanguage(SelectedLanguage);
                }));

                return _selectLanguageCommand;
            }
        }

        public IMvxAsyncCommand GoBackCommand
        {
            get
            {
                _goBackCommand ??= new MvxAsyncCommand(item => Task.Run(()=>
                {
                    NavigationService.Close(this);
                }));

                return _goBackCommand;
            }
        }


        public override void OnNavigatedTo()
        {
            GetListOfLanguages();
        }

        private void GetListOfLanguages()
        {
            // Replaces the whole collection, so the Selected flags are whatever the service
            // returns until a language is picked.
            Languages = _patientslanguageService.GetAvailableLanguages();
            RaisePropertyChanged(nameof(Languages));
        }


        private void SelectLanguage(CommonLanguages selectedLanguage)
        {
            // Does nothing until the list has been loaded.
            if (_languages != null)
            {
                foreach (var item in _languages)
                {
                    // Each flag is true only when its item equals the chosen language. For
                    // example, with three items and the second chosen, the flags become false,
                    // true, false.
                    item.Selected = item.Item == selectedLanguage;
                }
                // Raised again because changing Selected on items does not replace the collection
                // itself.
                RaisePropertyChanged(nameof(Languages));
            }
        }
    }
}

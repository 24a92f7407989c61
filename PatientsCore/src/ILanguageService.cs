/*
 * Contract for the app language: changing it, reading it, and the languages offered.
 */
using System.Collections.ObjectModel;
using CommonCore.Models;

namespace PatientsCore
{
    public interface ILanguageService
    {
        void ChangeLanguage(CommonLanguages language);

        CommonLanguages GetLanguage();

        ObservableCollection<ISelectableItem<CommonLanguages>> GetAvailableLanguages();
    }
}

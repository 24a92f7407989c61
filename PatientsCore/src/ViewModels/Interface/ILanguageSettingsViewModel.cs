/*
 * Marks the view model of the language choice.
 */
namespace PatientsCore.ViewModels.Interface
{
    public interface ILanguageSettingsViewModel
    {
    }
}

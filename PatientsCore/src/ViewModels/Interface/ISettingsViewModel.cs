/*
 * Marks the view model of the settings list.
 */
namespace PatientsCore.ViewModels.Interface
{
    public interface ISettingsViewModel
    {
    }
}

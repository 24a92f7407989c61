/*
 * Marks the view model of registering a new account.
 */
namespace PatientsCore.ViewModels.Interface
{
    public interface IRegistrationViewModel
    {
    }
}

/*
 * Marks the view model of confirming a registration.
 */
namespace PatientsCore.ViewModels.Interface
{
    public interface IRegistrationConfirmationViewModel
    {
    }
}

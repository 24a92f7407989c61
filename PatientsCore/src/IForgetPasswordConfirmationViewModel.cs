/*
 * Marks the view model of confirming a password reset.
 */
namespace PatientsCore
{
    public interface IForgetPasswordConfirmationViewModel
    {
    }
}

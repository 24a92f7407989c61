/*
 * Marks the view model of asking for a password reset.
 */
namespace PatientsCore
{
    public interface IForgetPasswordViewModel
    {
    }
}

/*
 * Marks the view model of confirming the mobile number after login.
 */
namespace PatientsCore
{
    public interface IConfirmPhoneNumberViewModel
    {
    }
}

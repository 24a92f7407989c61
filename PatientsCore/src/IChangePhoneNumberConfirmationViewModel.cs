/*
 * Marks the view model of confirming a mobile number with the SMS code.
 */
namespace PatientsCore
{
    public interface IChangePhoneNumberConfirmationViewModel
    {
    }
}

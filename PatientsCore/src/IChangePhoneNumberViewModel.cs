/*
 * Marks the view model of changing the mobile number.
 */
namespace PatientsCore
{
    public interface IChangePhoneNumberViewModel
    {
    }
}

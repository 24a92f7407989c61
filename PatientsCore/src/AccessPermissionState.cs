/*
 * State of an SMS short code, from the status the backend reports for it.
 */
namespace PatientsCore
{
    public enum AccessPermissionState
    {
        Unknown,
        Delivered,
        Unlocked,
        Expired
    }
}

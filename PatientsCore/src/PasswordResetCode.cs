/*
 * Outcome of a password reset request, from the result code the backend reports.
 */
namespace PatientsCore
{
    public enum PasswordResetCode
    {
        PasswordResetAccepted,
        PasswordResetFailed,
        AccountNotFound,
        DeviceValidationFailed_iOS,
        DeviceValidationFailed_Android
    }
}

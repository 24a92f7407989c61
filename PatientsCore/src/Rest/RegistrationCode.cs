/*
 * Outcome of a registration request, from the code the backend reports.
 */
namespace PatientsCore.Rest
{
    public enum RegistrationCode
    {
        SuccessCode,
        EmailAlreadyUsed,
        MobileAlreadyUsed,
        AccountCreationGenericError,
        IdentityErrorMessage,
        UserManagmentGResponseError_GenericError,
        UserManagemntResponseError_SyntaxError,
        DeviceValidationFailed_iOS,
        DeviceValidationFailed_Android,
        InvalidInput,
        InvalidInput_EnvParameterMissing
    }
}

/*
 * Models the registration reply on top of BaseRestResponseState by adding a server Code and Text.
 * Two JSON-ignored properties translate raw strings into enums on each read: Code into a
 * RegistrationCode, and the inherited State into a RestResponseState.
 */
using CommonCore;
using CommonCore.Common;
using CommonCore.Rest;
using Newtonsoft.Json;

namespace PatientsCore.Rest
{
    public class RegistrationResponse : BaseRestResponseState
    {
        public string Code { get; set; }
        
        public string Text { get; set; }
        
        [JsonIgnore]
        public RegistrationCode RegistrationCode
        {
            get
            {
                // A missing code counts as success, so Code alone does not show failure. For
                // example, a reply with state patient_registration_error and no code still maps to
                // SuccessCode here, while StateResponse reports Error.
                if (Code == null) return RegistrationCode.SuccessCode;

                switch (Code)
                {
                    case "13":
                        return RegistrationCode.EmailAlreadyUsed;
                    case "14":
                        return RegistrationCode.MobileAlreadyUsed;
                    case "20":
                        return RegistrationCode.AccountCreationGenericError;
                    case "40":
                        return RegistrationCode.IdentityErrorMessage;
                    case "80":
                        return RegistrationCode.UserManagmentGResponseError_GenericError;
                    case "82":
                        return RegistrationCode.UserManagemntResponseError_SyntaxError;
                    case "96":
                        return RegistrationCode.DeviceValidationFailed_iOS;
                    case "97":
                        return RegistrationCode.DeviceValidationFailed_Android;
                    case "98":
                        return RegistrationCode.InvalidInput;
                    case "99":
                        return RegistrationCode.InvalidInput_EnvParameterMissing;
                    // Any unlisted code, including an empty string, maps to the same generic
                    // account creation error as 20.
                    default:
                        return RegistrationCode.AccountCreationGenericError;
                }
            }
        }

        [JsonIgnore]
        public override RestResponseState StateResponse
        {
            get
            {
                // Only patient_registration_success counts as success; any other state, including
                // null, which falls to default, becomes Error.
                switch (State)
                {
                    case "patient_registration_success":
                        return RestResponseState.Success;
                    case "patient_registration_error":
                        return RestResponseState.Error;
                    default:
                        return RestResponseState.Error;
                }
            }
        }
    }
}

/*
 * Password reset result whose string resultCode is mapped to a PasswordResetCode.
 */
using CommonCore;
using CommonCore.Rest;
using Newtonsoft.Json;

namespace PatientsCore
{
    public class ResetPasswordResponse : BaseRestResponseState
    {
        [JsonProperty("resultCode")]
        public string ResultCode { get; set; }

        [JsonProperty("resultText")]
        public string ResultText { get; set; }

        [JsonIgnore]
        public PasswordResetCode PasswordResetCode
        {
            get
            {
                // Codes "0", "1", "15", "96" and "97" map to their named outcomes. Any other code,
                // including a null one, counts as PasswordResetFailed, so "42" reads as a failure.
                switch (ResultCode)
                {
                    case "0": return PasswordResetCode.PasswordResetAccepted;
                    case "1": return PasswordResetCode.PasswordResetFailed;
                    case "15": return PasswordResetCode.AccountNotFound;
                    case "96": return PasswordResetCode.DeviceValidationFailed_iOS;
                    case "97": return PasswordResetCode.DeviceValidationFailed_Android;
                    default: return PasswordResetCode.PasswordResetFailed;
                }
            }
        }
    }
}

/*
 * Password reset POST whose JSON body holds four keys: state, email, language and device_token.
 * The state is always the fixed patient reset value, and the other three are passed through as
 * given.
 */
using CommonCore.Rest;
using CommonCore.Services;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;

namespace PatientsCore
{
    public class ResetPasswordRequest : CommonRequest
    {
        public ResetPasswordRequest(string email, string language, string deviceToken)
                : base("", HttpMethod.Post, CommonRestRequestType.PasswordReset)
        {
            var payload = new Dictionary<string, string>();
            payload.Add("state", "patient_init_pw_reset_request");
            payload.Add("email", email);
            payload.Add("language", language);
            payload.Add("device_token", deviceToken);
            SerializedPayload = JsonConvert.SerializeObject(payload);
        }
    }
}

/*
 * Builds the patient registration POST with an empty path and the Registration type, sending all
 * sign-up data as one flat JSON object in SerializedPayload.
 */
using System.Collections.Generic;
using System.Net.Http;
using CommonCore.Common;
using CommonCore.Rest;
using CommonCore.Services;
using Newtonsoft.Json;

namespace PatientsCore.Rest
{
    public class PatientRegistrationRequest : CommonRequest
    {
        public PatientRegistrationRequest(string email, string password, string mobileNumber, string language, string deviceToken)
            : base("", HttpMethod.Post, CommonRestRequestType.Registration)
        {
            // The state key names the operation for the endpoint, and the other keys carry the
            // arguments unchanged; a null argument is serialized as JSON null.
            var payload = new Dictionary<string, string>
            {
                { "state", "patient_registration_request" },
                { "email", email },
                { "password", password },
                { "mobile", mobileNumber },
                { "lang", language },
                { "device_token", deviceToken }
            };

            SerializedPayload = JsonConvert.SerializeObject(payload);
        }
    }
}

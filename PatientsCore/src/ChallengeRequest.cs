/*
 * Builds a POST self-service request whose body is a JSON object holding the new mobile number and
 * a language.
 */
using System.Collections.Generic;
using System.Net.Http;
using CommonCore;
using CommonCore.Rest;
using Newtonsoft.Json;

namespace PatientsCore
{
    public class ChallengeRequest : CommonRequest
    {
        public ChallengeRequest(string mobile, string language)
            : base("service=change-mobile", HttpMethod.Post, CommonRestRequestType.SelfService, null, "", null)
        {
            var request = new Dictionary<string, string> { { "mobile", mobile }, { "language", language } };

            // A flat dictionary serializes to one JSON object, e.g. mobile "x" and language "de"
            // give {"mobile":"x","language":"de"}.
            SerializedPayload = JsonConvert.SerializeObject(request);
        }
    }
}

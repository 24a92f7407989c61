/*
 * SelfService POST with the path service=change-mobile and a JSON body holding only the challenge
 * code, for example {"challenge":"1234"}.
 */
using CommonCore.Rest;
using CommonCore.Services;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;

namespace PatientsCore
{
    public class UpdatePhoneNumberRequest : CommonRequest
    {
        public UpdatePhoneNumberRequest(string challengeCode)
            : base("service=change-mobile", HttpMethod.Post, CommonRestRequestType.SelfService)
        {
            var param = new Dictionary<string, string>();
            param.Add("challenge", challengeCode);

            SerializedPayload = JsonConvert.SerializeObject(param);
        }
    }
}

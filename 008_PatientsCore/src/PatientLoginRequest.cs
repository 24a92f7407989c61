using CommonCore.Rest;
using CommonCore.Services;
using System.Collections.Generic;
using System.Net.Http;

namespace PatientsCore
{
    public class PatientAuthTokenResponse
    {
        public string PatientId { get; set; }
    }

    public class PatientLoginRequest : CommonRequest
    {
        public PatientLoginRequest(string userName, string password) : base("", HttpMethod.Get, CommonRestRequestType.AuthenticatePat)
        {
            Filters = new List<CommonRestFilter>()
            {
                new CommonRestFilter(){ Key = CommonRestFilterKey.USERNAME, Value = userName},
                new CommonRestFilter(){ Key = CommonRestFilterKey.PASSWORD, Value = password}
            };
        }
    }
}

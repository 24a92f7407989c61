/*
 * Defines the patient login request, an Authentication-type GET with an empty path that sends the
 * user name and password as filters, and a response type holding only a patient ID.
 */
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
        public PatientLoginRequest(string userName, string password) : base("", HttpMethod.Get, CommonRestRequestType.Authentication)
        {
            Filters = new List<CommonRestFilter>()
            {
                new CommonRestFilter(){ Key = CommonRestFilterKey.UserName, Value = userName},
                new CommonRestFilter(){ Key = CommonRestFilterKey.Password, Value = password}
            };
        }
    }
}

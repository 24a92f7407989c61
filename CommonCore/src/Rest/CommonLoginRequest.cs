/*
 * Builds the login request: an Authentication-type GET with an empty endpoint, so FullUrl is just
 * the base URL.
 */
using System.Net.Http;
using CommonCore.Services;

namespace CommonCore.Rest
{
    public class CommonLoginRequest : CommonRequest
    {
        public CommonLoginRequest(string userName, string password) : base("", HttpMethod.Get,
            CommonRestRequestType.Authentication, null)
        {
            // The credentials are carried as two filters, UserName and Password, rather than in
            // the endpoint or the payload.
            Filters = new System.Collections.Generic.List<CommonRestFilter>(new CommonRestFilter[] {
                new CommonRestFilter() { Key = CommonRestFilterKey.UserName, Value = userName },
                new CommonRestFilter() { Key = CommonRestFilterKey.Password, Value = password }
            });
        }
    }
}

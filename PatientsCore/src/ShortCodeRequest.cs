/*
 * ShortCodeRegistration-type GET on short-codes/{shortCode}, which AccessPermissionService uses to
 * look up a short code.
 */
using CommonCore.Rest;
using CommonCore.Services;
using Newtonsoft.Json;
using System.Net.Http;

namespace PatientsCore
{
    public class ShortCodeRequest : CommonRequest
    {
        public ShortCodeRequest(string shortCode)
            : base($"short-codes/{shortCode}", HttpMethod.Get, CommonRestRequestType.ShortCodeRegistration)
        {
        }
    }
}

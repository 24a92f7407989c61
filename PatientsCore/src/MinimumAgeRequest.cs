/*
 * Builds a parameterless GET to children/adult-age under its own request type.
 */
using System.Net.Http;
using CommonCore.Rest;
using CommonCore.Services;

namespace PatientsCore
{
    public class MinimumAgeRequest : CommonRequest
    {
        public MinimumAgeRequest()
             : base("children/adult-age", HttpMethod.Get, CommonRestRequestType.MinimumAgeAccessPermission, null, "", null)
        {
        }

    }
}

/*
 * Builds an authenticated GET for a patient's granting-doctors list, inserting the id into the
 * path as given.
 */
using CommonCore.Rest;
using CommonCore.Services;
using System.Net.Http;

namespace PatientsCore.Rest
{
    public class GrantDoctorRequest : CommonRequest
    {
        public GrantDoctorRequest(string pacientId) : base($"v1/patients/{pacientId}/granting-doctors/", HttpMethod.Get, CommonRestRequestType.Authenticated)
        {
        }
    }
}

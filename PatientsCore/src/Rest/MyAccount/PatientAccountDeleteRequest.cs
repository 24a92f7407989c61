/*
 * Sends an HTTP DELETE to patients/{id}/revoke with the PatientAccountDelete type; the id is
 * inserted into the path as given.
 */
using CommonCore.Rest;
using CommonCore.Services;
using System.Net.Http;

namespace PatientsCore.Rest.MyAccount
{
    public class PatientAccountDeleteRequest : CommonRequest
    {
        public PatientAccountDeleteRequest(string patientID) : base($"patients/{patientID}/revoke", HttpMethod.Delete, CommonRestRequestType.PatientAccountDelete)
        {

        }
    }
}

/*
 * Builds a GET request for one patient's details by appending the given ID directly to the path.
 */
using System.Net.Http;
using CommonCore.Rest;

namespace PatientsCore
{
    public class AccessPermissionDetailsRequest : CommonRequest
    {
        public AccessPermissionDetailsRequest(string patientID)
            : base("patientdetails/" + patientID, HttpMethod.Get, CommonRestRequestType.PatientDetails, null, "", null)
        {
        }
    }
}

/*
 * Builds a POST to access-permissions/unlock whose JSON body matches the child variant key for
 * key: patient id, access permission id, AHV number and date of birth.
 */
using System.Collections.Generic;
using CommonCore.Rest;
using CommonCore.Services;
using System.Net.Http;
using Newtonsoft.Json;

namespace PatientsCore.Rest
{
    /// <summary>
    /// Request class used to unlock permission
    /// </summary>
    public class UnlockPermissionRequest : CommonRequest
    {
        public UnlockPermissionRequest(string patientId, string accessPermissionId, string ahv, string dob) : base("access-permissions/unlock", HttpMethod.Post, CommonRestRequestType.UnlockPermisions)
        {
            // Values pass through unchanged, so the date of birth must already be in the form the
            // endpoint expects; nulls become JSON null.
            var payloadObj = new Dictionary<string, string>();
            payloadObj.Add("patient-id", patientId);
            payloadObj.Add("access-permission-id", accessPermissionId);
            payloadObj.Add("ahv", ahv);
            payloadObj.Add("dob", dob);

            this.SerializedPayload = JsonConvert.SerializeObject(payloadObj);
        }
    }
}

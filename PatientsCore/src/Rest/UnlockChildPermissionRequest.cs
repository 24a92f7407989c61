/*
 * Builds a POST to access-permissions/unlock-child that sends the patient id, access permission
 * id, AHV number and date of birth as a flat JSON object.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using CommonCore.Rest;
using CommonCore.Services;
using System.Net.Http;

namespace PatientsCore.Rest
{
    /// <summary>
    /// Request class used to unlock a child permission
    /// </summary>
    public class UnlockChildPermissionRequest : CommonRequest
    {
        /// <summary>
        /// Shares the UnlockPermisions request type and payload shape with UnlockPermissionRequest;
        /// only the path differs.
        /// </summary>
        public UnlockChildPermissionRequest(string patientId, string accessPermissionId, string ahv, string dob) : base("access-permissions/unlock-child", HttpMethod.Post, CommonRestRequestType.UnlockPermisions)
        {
            // The four keys are fixed and distinct, so Add cannot hit a duplicate; a null argument
            // is serialized as JSON null.
            var payloadObj = new Dictionary<string, string>();
            payloadObj.Add("patient-id", patientId);
            payloadObj.Add("access-permission-id", accessPermissionId);
            payloadObj.Add("ahv", ahv);
            payloadObj.Add("dob", dob);

            this.SerializedPayload = JsonConvert.SerializeObject(payloadObj);
        }
    }
}

/*
 * Authenticated DELETE to the notification service's base address, which removes a patient's
 * device token through its remove path.
 */
using CommonCore.Rest;
using CommonCore.Services;
using System.Net.Http;

namespace PatientsCore
{
    public class RemoveDeviceTokenRequest : CommonRequest
    {
        public override string BaseUrl
        {
            get
            {
                return GlobalSettings.NotificationBaseUri.ToString();
            }
        }

        public RemoveDeviceTokenRequest(string deviceToken, string patientID) : base($"v1/patient/devices/{deviceToken}/{patientID}/remove", HttpMethod.Delete, CommonRestRequestType.Authenticated, null, "")
        {
        }
    }
}

/*
 * Authenticated POST to the notification service's base address, which replaces the default one.
 * It registers a device token for a patient and passes the language as a lang query parameter.
 */
using CommonCore.Rest;
using CommonCore.Services;
using System.Net.Http;

namespace PatientsCore
{
    public class RegisterDeviceTokenRequest : CommonRequest
    {
        public override string BaseUrl
        {
            get
            {
                return GlobalSettings.NotificationBaseUri.ToString();
            }
        }

        public RegisterDeviceTokenRequest(string deviceToken, string patientID, string language) : base($"v1/patient/devices/{deviceToken}/{patientID}?lang={language}", HttpMethod.Post, CommonRestRequestType.Authenticated, null, "")
        {
        }
    }
}

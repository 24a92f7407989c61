/*
 * Maps the short code's status string onto an AccessPermissionState, alongside the access
 * permission ID.
 */
using Newtonsoft.Json;

namespace PatientsCore
{
    public class ShortCodeResponse
    {
        [JsonProperty("accessPermissionId")]
        public string AccessPermissionId { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonIgnore]
        public AccessPermissionState AccessPermissionState
        {
            get
            {
                // Matching is exact and case-sensitive, so "delivered", an unexpected value or a
                // missing status all give Unknown.
                switch (Status)
                {
                    case "DELIVERED": return AccessPermissionState.Delivered;
                    case "UNLOCKED": return AccessPermissionState.Unlocked;
                    case "EXPIRED": return AccessPermissionState.Expired;
                    default: return AccessPermissionState.Unknown;
                }
            }
        }
    }
}

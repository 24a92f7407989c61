/*
 * Maps the patient details JSON keys patientId, dateOfBirth and ahvNumber onto string properties.
 */
using Newtonsoft.Json;

namespace PatientsCore
{
    public class AccessPermissionDetailsResponse
    {
        [JsonProperty("patientId")]
        public string PatientId { get; set; }
        [JsonProperty("dateOfBirth")]
        public string DateOfBirth { get; set; }
        [JsonProperty("ahvNumber")]
        public string AhvNumber { get; set; }
    }
}

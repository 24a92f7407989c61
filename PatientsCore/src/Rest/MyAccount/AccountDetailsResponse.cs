/*
 * Defines the patient-details GET for one patient id and the JSON model it returns: account
 * identifiers plus a list of Patient entries. Patient adds three JSON-ignored display strings
 * built from its raw fields, so they are recomputed on each read and are never parsed or sent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using CommonCore;
using CommonCore.Common;
using Newtonsoft.Json;

namespace PatientsCore.Rest.MyAccount
{
    /// <summary>
    /// Uses the PatientDetails request type, and the id is appended to the path as given.
    /// </summary>
    public class PatientDetailsRequest : CommonCore.Rest.CommonRequest
    {
        public PatientDetailsRequest(string patientID) : base("patientdetails/" + patientID, System.Net.Http.HttpMethod.Get, CommonCore.Rest.CommonRestRequestType.PatientDetails)
        {
        }
    }

    public class PatientDetailsResponse
    {
        [JsonProperty("patientId")]
        public string PatientId { get; set; }

        [JsonProperty("dateOfBirth")]
        public string DateOfBirth { get; set; }

        [JsonProperty("ahvNumber")]
        public string AhvNumber { get; set; }

        [JsonProperty("myId")]
        public string MyId { get; set; }

        [JsonProperty("patients")]
        public List<Patient> Patients { get; set; }
    }

    public class Patient
    {
        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }

        [JsonProperty("gender")]
        public string Gender { get; set; }

        [JsonProperty("dateOfBirth")]
        public string DateOfBirth { get; set; }

        [JsonProperty("vioNumber")]
        public string VioNumber { get; set; }

        /// <summary>
        /// The localized label, a space, then the number as FormatHelper.FormatVioNr formats it.
        /// </summary>
        [JsonIgnore]
        public string FormattedVioNumber => CommonCoreApp.LocalizationProvider.GetText("", "PatientsListViewModel", "Vionr") + " " + FormatHelper.FormatVioNr(VioNumber);

        [JsonIgnore]
        public string FormattedDobGender
        {
            get
            {
                // Parses DateOfBirth strictly as yyyy-MM-dd; for example, 1980-03-07 with Gender F
                // gives 07.03.1980 / F. If parsing fails, the raw text is used instead, a blank
                // part is dropped, and when both are blank Gender is returned, possibly null.
                if (DateTime.TryParseExact(DateOfBirth, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime patDob))
                {
                    var dob = patDob.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);

                    if (string.IsNullOrWhiteSpace(dob)) return Gender;
                    if (string.IsNullOrWhiteSpace(Gender)) return dob;

                    return dob + " / " + Gender;
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(DateOfBirth)) return Gender;
                    if (string.IsNullOrWhiteSpace(Gender)) return DateOfBirth;

                    return DateOfBirth + " / " + Gender;
                }
            }
        }

        /// <summary>
        /// String concatenation treats null as empty, so a patient with only LastName X gives "X,
        /// ".
        /// </summary>
        [JsonIgnore]
        public string FormattedName => LastName + ", " + FirstName;
    }
}

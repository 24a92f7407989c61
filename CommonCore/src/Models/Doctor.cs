/*
 * Represents a doctor read from JSON and builds the display strings used in doctor lists. The name
 * parts stay private and are reached only through FullName and FullNameAndID. Both pick, in order,
 * a localized all-doctors text, the CustomName delegate, or the joined title and name. HideId,
 * CustomName and Type are set in code and kept out of JSON.
 */
namespace CommonCore.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;

    public class Doctor
    {
        [JsonProperty("doctorNumber")]
        public string Id { get; set; }

        /// <summary>
        /// Private, yet Json.NET still fills it because of the JsonProperty attribute; the same
        /// holds for LastName and Title.
        /// </summary>
        [JsonProperty("firstName")]
        private string FirstName { get; set; }

        [JsonProperty("lastName")]
        private string LastName { get; set; }

        [JsonProperty("title")]
        private string Title { get; set; }

        [JsonIgnore]
        public string FullName
        {
            get
            {
                // The all-doctors entry shows the AllDoctorsHeader text when IsAllDoctorsHeader is
                // set, otherwise the AllDoctors text.
                if(this.IsAllDoctors)
                {
                    if (!this.IsAllDoctorsHeader)
                    {
                        return CommonCoreApp.LocalizationProvider.GetText("", "DoctorsListViewModel", "AllDoctors");
                    }

                    return CommonCoreApp.LocalizationProvider.GetText("", "DoctorsListViewModel", "AllDoctorsHeader");
                }

                if (this.CustomName != null)
                {
                    return this.CustomName();
                }

                // Empty or null parts are dropped before joining, so Title "T", FirstName null and
                // LastName "L" give "T L" with no double space.
                var doctorList = new List<string>{ this.Title, this.FirstName, this.LastName };

                return string.Join(" ", doctorList.Where(s => !string.IsNullOrEmpty(s)));
            }
        }

        [JsonIgnore]
        public string FullNameAndID
        {
            get
            {
                // HideId wins over every other case and returns FullName unchanged.
                if(this.HideId)
                {
                    return this.FullName;
                }

                if (this.IsAllDoctors)
                {
                    if(!this.IsAllDoctorsHeader)
                    {
                        return CommonCoreApp.LocalizationProvider.GetText("", "DoctorsListViewModel", "AllDoctors");
                    }

                    return CommonCoreApp.LocalizationProvider.GetText("", "DoctorsListViewModel", "AllDoctorsHeader");
                }

                if(this.CustomName != null)
                {
                    return this.CustomName();
                }

                // Same join as FullName with the Id in parentheses last, so the parts above with
                // Id "7" give "T L (7)".
                var doctorList = new List<string> { this.Title, this.FirstName, this.LastName, $"({this.Id})" };

                return string.Join(" ", doctorList.Where(s => !string.IsNullOrEmpty(s)));
            }
        }

        [JsonIgnore]
        public string FormattedId => $"{CommonCoreApp.LocalizationProvider.GetText("", "LoginViewModel", "UsernamePlaceholder")} {this.Id}";

        [JsonIgnore]
        public bool HideId { get; set; }

        /// <summary>
        /// When set, replaces the joined name in both FullName and FullNameAndID, except for the
        /// all-doctors entry.
        /// </summary>
        [JsonIgnore]
        public Func<string> CustomName {get; set;}

        [JsonIgnore]
        public DoctorItemType Type { get; set; }

        public bool IsAllDoctors { get; set; }

        public bool IsAllDoctorsHeader { get; set; }

        public Doctor()
        {
        }
    }
}

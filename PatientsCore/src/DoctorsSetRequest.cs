/*
 * Builds GET queries for doctors around a point as $filter expressions on radius, coordinates and
 * speciality, optionally expanding SpecialitiesSet. Only the filter text is URL-encoded; the
 * $expand/$filter prefix stays literal. The two constructors differ only in whether the user's own
 * coordinates are added to the filter.
 */
using System.Net.Http;
using System.Web;
using CommonCore.Rest;
using PatientsCore.Common;

namespace PatientsCore
{
    public class DoctorsSetRequest : CommonRequest
    {
        /// <summary>
        /// Single quotes in the speciality are doubled so it stays inside its quoted literal, e.g.
        /// O'Brien becomes O''Brien. Coordinates carry an m suffix.
        /// </summary>
        public DoctorsSetRequest(string longitude, string latitude, string radius, string SpecialitySearch, bool SpecialitesSet)
            : base((SpecialitesSet? "?$expand=SpecialitiesSet&$filter=" : "?$filter=") + HttpUtility.UrlEncode(string.Format("Radius eq {0} and Longitude eq {1}m and Latitude eq {2}m and SpecialitySearch eq '{3}'", radius, longitude, latitude, SpecialitySearch?.Replace("'", "''") )), HttpMethod.Get, CommonRestRequestType.DamDoctors, null, "", null)
        {
        }


        /// <summary>
        /// Endpoint text from the global settings, paired with the relative query the constructor
        /// builds.
        /// </summary>
        public string CustomEndPoint => PatientsGlobalsSettings.DoctorsAroundMeDoctorSet.ToString();

        public CommonRestRequestType CustomType => CommonRestRequestType.DamDoctors;

        /// <summary>
        /// Same filter plus LongitudeUser and LatitudeUser. A null speciality formats as empty
        /// text, giving SpecialitySearch eq ''.
        /// </summary>
        public DoctorsSetRequest(string longitude, string latitude, string radius, string SpecialitySearch, bool SpecialitesSet, string userLongitude, string userLatitude)
              : base(
                  (SpecialitesSet? "?$expand=SpecialitiesSet&$filter=" : "?$filter=") +
                  HttpUtility.UrlEncode(
                  string.Format(
                  "Radius eq {0} and Longitude eq {1}m and Latitude eq {2}m and SpecialitySearch eq '{3}' and LongitudeUser eq {4}m and LatitudeUser eq {5}m",
                      radius,
                      longitude,
                      latitude,
                      SpecialitySearch?.Replace("'", "''"),
                      userLongitude,
                      userLatitude
                      )),
                  HttpMethod.Get,
                  CommonRestRequestType.DamDoctors,
                  null,
                  "",
                  null
            )
        {
        }
    }
}

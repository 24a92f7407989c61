/*
 * Builds a GET with an empty relative path for the specialities list. CustomEndPoint exposes the
 * specialities endpoint from the global settings as text, and CustomType repeats the request type.
 */
using System.Net.Http;
using CommonCore.Rest;
using Newtonsoft.Json;
using PatientsCore.Common;

namespace PatientsCore
{
    public class SpecialitiesSetRequest : CommonRequest
    {
        public SpecialitiesSetRequest(): base(string.Empty , HttpMethod.Get, CommonRestRequestType.DamSpecialities, null, "", null)
        {
        }

        public string CustomEndPoint => PatientsGlobalsSettings.DoctorsAroundMeSpecialitiesSet.ToString();

        public CommonRestRequestType CustomType => CommonRestRequestType.DamSpecialities;
    }
}

using System.Net.Http;
using CommonCore.Rest;
using CommonCore.Utilities;
using Newtonsoft.Json;
using PatientsCore.Common;

namespace PatientsCore
{
    public class SpecialitiesSetRequest : CommonRequest
    {
        public SpecialitiesSetRequest(): base(string.Empty , HttpMethod.Get, CommonRestRequestType.DoctorsAroundMeSpecialitiesSet, null, "", null)
        {
        }

        public string CustomEndPoint => PatientsGlobalsSettings.DoctorsAroundMeSpecialitiesSet.ToString();

        public CommonRestRequestType CustomType => CommonRestRequestType.DoctorsAroundMeSpecialitiesSet;
    }
}

/*
 * Builds an authenticated GET for chart data by appending "?&lang=" and the language to the given
 * URL.
 */
using System.Net.Http;
using CommonCore.Rest;

namespace PatientsCore
{
    public class ChartResultsRequest : CommonRequest
    {
        public ChartResultsRequest(string graphDataURL, string language)
              : base(graphDataURL + "?&lang=" + language, HttpMethod.Get, CommonRestRequestType.Authenticated, null, "", null)
        {
        }
    }
}

/*
 * Adds the same order query as the ID-based request, after a "?", to a full URL that the caller
 * supplies.
 */
using System.Net.Http;
using CommonCore.Rest;

namespace PatientsCore
{
    public class OrderDetailsRequestFromURL : CommonRequest
    {
        public OrderDetailsRequestFromURL(string URL, bool includeAdditionalReferenceValues, string lang)
             : base(URL + "?includeAdditionalReferenceValues=" + includeAdditionalReferenceValues + "&lang=" + lang, HttpMethod.Get, CommonRestRequestType.Authenticated, null, "", null)
        {
        }
    }
}

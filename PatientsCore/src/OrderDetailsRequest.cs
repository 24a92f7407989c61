/*
 * Builds an authenticated GET for one order of one patient. The bool is concatenated as text, so
 * the query reads includeAdditionalReferenceValues=True or False.
 */
using System.Net.Http;
using CommonCore.Rest;

namespace PatientsCore
{
    public class OrderDetailsRequest : CommonRequest
    {
        public OrderDetailsRequest(string patientId, string requestNumber, bool includeAdditionalReferenceValues, string lang)
             : base("v1/patients/" + patientId + "/orders/" + requestNumber + "?includeAdditionalReferenceValues=" + includeAdditionalReferenceValues + "&lang=" + lang, HttpMethod.Get, CommonRestRequestType.Authenticated, null, "", null)
        {
        }
    }
}

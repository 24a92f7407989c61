/*
 * Authenticated GET on the given hateosURL with the language appended, so "x" and "en" give
 * "x?&lang=en".
 */
using CommonCore.Rest;
using CommonCore.Services;
using System.Net.Http;

namespace PatientsCore
{
    public class ResultHistoryRequest : CommonRequest
    {
        public ResultHistoryRequest(string hateosURL, string language) : base($"{hateosURL}?&lang={language}", HttpMethod.Get, CommonRestRequestType.Authenticated)
        {
        }
    }
}

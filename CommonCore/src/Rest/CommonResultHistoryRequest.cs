/*
 * Builds an authenticated GET for result history. The given link is used as the Endpoint and
 * appended to the base URL.
 */
using System.Net.Http;
using CommonCore.Common;
using CommonCore.Services;

namespace CommonCore.Rest
{
    public class CommonResultHistoryRequest : CommonRequest
    {
        public CommonResultHistoryRequest(string hateosURL)
            : base(hateosURL, HttpMethod.Get, CommonRestRequestType.Authenticated, customHeaders: null)
        {
        }
    }
}

/*
 * Builds an authenticated GET request for chart data. The given string becomes the Endpoint, which
 * is appended to the base URL.
 */
using CommonCore.Services;
using CommonCore.Common;
using System.Net.Http;

namespace CommonCore.Rest
{
    public class CommonChartResultsRequest : CommonRequest
    {
        public CommonChartResultsRequest(string graphDataURL)
            : base(graphDataURL, HttpMethod.Get,
                  CommonRestRequestType.Authenticated, customHeaders: null)
        {}
    }
}

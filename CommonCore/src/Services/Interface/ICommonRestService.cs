/*
 * Contract for sending requests to the backend, with or without retries, choosing a custom
 * endpoint for a request type, and resetting the session cookies.
 */
using System;
using System.Threading.Tasks;
using CommonCore.Rest;

namespace CommonCore.Services.Interface
{
    public interface ICommonRestService
    {
        Task<T> PerformRequest<T>(CommonRequest request);

        Task<T> PerformRequestWithRetry<T>(CommonRequest request, Func<T, bool> predicate, TimeSpan retryInterval, int maxAttemptCount = 3);

        void AddOrReplaceCustomEndpointSelector(CommonRestRequestType type, string endpoint);

        void ClearCookies();

        void ReplaceCookiesContainer();
    }
}

/*
 * Contract for requesting news asynchronously and reading the list already fetched.
 */
using CommonCore.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CommonCore
{
    public interface ICommonNewsService
    {
        Task RequestNewsAsync();

        List<NewsResponse> GetNewsAlreadyRequested();
    }
}

/*
 * Holds the last fetched news in NewsResponses and serves it in two forms: the raw list, or a copy
 * reordered so news the user has already seen moves to the end. The user data service keeps the
 * seen-ID list, which is pruned and saved back on each reordering.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CommonCore.Services.Interface;

namespace CommonCore
{
    public class CommonNewsService : ICommonNewsService
    {
        protected readonly ICommonRestService _restService;

        protected readonly ICommonUserDataService _commonUserDataService;

        public List<NewsResponse> NewsResponses { get; set; }

        public CommonNewsService(ICommonRestService restService, ICommonUserDataService commonUserDataService)
        {
            _restService = restService;
            _commonUserDataService = commonUserDataService;
        }

        /// <summary>
        /// Returns the stored list itself when it has items, otherwise a fresh empty list, so
        /// callers never get null.
        /// </summary>
        public List<NewsResponse> GetNews()
        {
            if (NewsResponses != null && NewsResponses?.Count != 0)
            {
                return NewsResponses;
            }

            return new List<NewsResponse>();
        }

        public virtual Task RequestNewsAsync()
        {
            return null;
        }

        public List<NewsResponse> GetNewsAlreadyRequested()
        {
            var prepareNewsList = new List<NewsResponse>();

            if (NewsResponses != null && NewsResponses.Count > 0)
            {
                prepareNewsList.AddRange(NewsResponses);
            }

            /// update seen news with  local values
            var seenNewsIdList = _commonUserDataService.GetSeenNewsIdList();

            // Drops stored seen IDs whose news is no longer in the current list, so the stored
            // list does not keep IDs for items that have gone.
            seenNewsIdList.RemoveAll((seenIds) =>
            {
                return prepareNewsList.Find((news) => news?.Uuid?.Equals(seenIds) == true) == null;
            });
            _commonUserDataService.UpdateSeenNewsIdList(seenNewsIdList);

            /// get and reorder seen news to from local values
            foreach (var seenIds in seenNewsIdList)
            {
                NewsResponse removedNews = null;

                foreach (var seenNews in prepareNewsList)
                {
                    if (seenNews?.Uuid?.Equals(seenIds) == true)
                    {
                        removedNews = seenNews;
                        break;
                    }
                }

                if (removedNews != null)
                {
                    prepareNewsList.Remove(removedNews);
                    prepareNewsList.Add(removedNews);
                    removedNews = null;
                }
            }

            return prepareNewsList;
        }
    }
}

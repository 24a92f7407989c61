/*
 * Loads news in the patient's stored language and keeps only unexpired items, ordered newest
 * publication first.
 */
using CommonCore;
using CommonCore.Services.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PatientsCore
{
    public class PatientsNewsService : CommonNewsService, ICommonNewsService
    {
        public PatientsNewsService(ICommonRestService restService,
            ICommonUserDataService commonUserDataService)
            : base(restService, commonUserDataService)
        {
        }

        public override async Task RequestNewsAsync()
        {
            var request = new NewsRequest(_commonUserDataService.PatientUserLanguage);
            var response = await _restService.PerformRequest<List<NewsResponse>>(request);
            // Remove List that have an expired date. 
            response?.RemoveAll(n => n.ExpirationDateTime < DateTime.Now);
            // Order by descending Publication Date
            this.NewsResponses = response?.OrderByDescending(d => d.PublicationDateTime).ToList();
        }
    }
}

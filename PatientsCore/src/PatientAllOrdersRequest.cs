/*
 * Builds an authenticated GET for a patient's orders one page at a time. Page size, page number
 * and language are added as filters, in that order.
 */
using CommonCore.Rest;
using CommonCore.Services;
using System;
using System.Net.Http;

namespace PatientsCore
{
    public class PatientAllOrdersRequest : CommonRequest
    {
        /// <summary>
        /// Obsolete form, addressed by the patient ID alone. It sets the same three filters as the
        /// other constructor.
        /// </summary>
        [Obsolete]
        public PatientAllOrdersRequest(string pacientId, int pageNumber, string language)
                : base($"v1/patients/{pacientId}/orders/", HttpMethod.Get, CommonRestRequestType.Authenticated, null, "")
        {
            // Creates the filter list when the base left it null, so the Add calls below cannot
            // throw.
            if (Filters == null) Filters = new System.Collections.Generic.List<CommonRestFilter>();

            var pageSizeFilter = new CommonRestFilter();
            pageSizeFilter.Key = CommonRestFilterKey.pageSize;
            // PAGE_SIZE from the base request is assigned as is, while the page number is
            // converted to text, so page 2 is sent as "2".
            pageSizeFilter.Value = PAGE_SIZE;
            Filters.Add(pageSizeFilter);
            var offsetFilter = new CommonRestFilter();
            offsetFilter.Key = CommonRestFilterKey.page;
            offsetFilter.Value = pageNumber.ToString();
            Filters.Add(offsetFilter);
            var languageFilter = new CommonRestFilter();
            languageFilter.Key = CommonRestFilterKey.lang;
            languageFilter.Value = language;
            Filters.Add(languageFilter);
        }

        /// <summary>
        /// Targets the orders of the patient given by vioNumber, nested under the given patient ID.
        /// </summary>
        public PatientAllOrdersRequest(string pacientId, string vioNumber, int pageNumber, string language)
                : base($"v1/patients/{pacientId}/patients/{vioNumber}/orders/", HttpMethod.Get, CommonRestRequestType.Authenticated, null, "")
        {
            if (Filters == null) Filters = new System.Collections.Generic.List<CommonRestFilter>();

            var pageSizeFilter = new CommonRestFilter();
            pageSizeFilter.Key = CommonRestFilterKey.pageSize;
            pageSizeFilter.Value = PAGE_SIZE;
            Filters.Add(pageSizeFilter);
            var offsetFilter = new CommonRestFilter();
            offsetFilter.Key = CommonRestFilterKey.page;
            offsetFilter.Value = pageNumber.ToString();
            Filters.Add(offsetFilter);
            var languageFilter = new CommonRestFilter();
            languageFilter.Key = CommonRestFilterKey.lang;
            languageFilter.Value = language;
            Filters.Add(languageFilter);
        }
    }
}

/*
 * Base for server requests. Each one holds an endpoint, HTTP method, request type, optional
 * filters, headers and a serialized body. FullUrl joins the endpoint to a base URL taken from the
 * global settings. Derived requests pass their values to the full constructor, which also resolves
 * ICommonGlobalSettings from the MvvmCross container.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net.Http;
using CommonCore.Services;
using CommonCore.Common;
using MvvmCross;

namespace CommonCore.Rest  
{
    public class CommonRequest
    {
        /// <summary>
        /// The page size is kept as the string "50" so it can go straight into query text.
        /// </summary>
        protected static readonly string PAGE_SIZE = "50";

        /// <summary>
        /// Set only by the parameterised constructor. BaseUrl reads it, so an object made with the
        /// empty constructor has no settings unless a derived type supplies them.
        /// </summary>
        protected ICommonGlobalSettings GlobalSettings;

        public string Endpoint { get; set; }

        public HttpMethod Method { get; set; }

        public CommonRestRequestType RequestType { get; set; }

        public List<CommonRestFilter> Filters { get; set; }

        public List<KeyValuePair<string, string>> CustomHeaders { get; set; }

        public string SerializedPayload { get; set; }

        /// <summary>
        /// Plain string concatenation with no separator added: a base ending in "/" plus "results"
        /// gives ".../results", so one of the two must supply the slash.
        /// </summary>
        public string FullUrl { get { return BaseUrl + Endpoint; } }

        public virtual string BaseUrl
        {
            get { return GlobalSettings.RestBaseUri.ToString();}
        }

        public CommonRequest()
        {
        }

        public CommonRequest(string endpoint, HttpMethod method, CommonRestRequestType requestType, List<CommonRestFilter> filters = null, string serializedPayload = "", List<KeyValuePair<string, string>> customHeaders = null)
        {
            Endpoint = endpoint;
            Method = method;
            RequestType = requestType;
            Filters = filters;
            // The payload defaults to an empty string rather than null when none is given.
            SerializedPayload = serializedPayload;
            GlobalSettings = Mvx.IoCProvider.Resolve<ICommonGlobalSettings>();
            CustomHeaders = customHeaders;
        }

        protected string GetQuerySortValue(CommonRestSortDirection sortDirection)
        {
            // Maps a sort direction to query text: Ascending gives "ASC", Descending gives "DESC",
            // and None or any unlisted value gives an empty string.
            switch (sortDirection)
            {
                case CommonRestSortDirection.None:
                    return "";
                case CommonRestSortDirection.Ascending:
                    return "ASC";
                case CommonRestSortDirection.Descending:
                    return "DESC";
                default:
                    return "";
            }
        }
    }
}

/*
 * Describes the news endpoint request and one news item as received from it, with derived members
 * that parse its date strings and build its web address. Url resolves the global settings, user
 * data and navigation services on every read. It picks the patient or doctor language according to
 * which app is running, so it works only once those services are registered.
 */
using System;
using System.Globalization;
using CommonCore.Common;
using CommonCore.Models;
using CommonCore.Rest;
using CommonCore.Services;
using CommonCore.Services.Interface;
using Newtonsoft.Json;
namespace CommonCore
{
    public class NewsRequest : CommonRequest
    {
        /// <summary>
        /// The path starts with the language code, so "de" gives "de/api/news".
        /// </summary>
        public NewsRequest(string language) : base($"{language}/api/news",
                                                   System.Net.Http.HttpMethod.Get,
                                                   CommonRestRequestType.News)
        {
        }
    }
    public class NewsResponse
    {
        [JsonProperty(PropertyName = "news_app_title")]
        public string NewsAppTitle { get; set; }

        [JsonProperty(PropertyName = "news_app_text")]
        public string NewsAppText { get; set; }

        [JsonProperty(PropertyName = "expiration_date")]
        public string ExpirationDateAsString { get; set; }

        [JsonProperty(PropertyName = "publication_date")]
        public string PublicationDateAsString { get; set; }

        [JsonProperty(PropertyName = "push_text")]
        public string PushText { get; set; }

        [JsonProperty(PropertyName = "push_title")]
        public string PushTitle { get; set; }

        [JsonProperty(PropertyName = "send_push_notification")]
        public string SendPushNotification { get; set; }

        [JsonProperty(PropertyName = "langcode")]
        public string Langcode { get; set; }

        [JsonProperty(PropertyName = "uuid")]
        public string Uuid { get; set; }

        [JsonProperty(PropertyName = "url_alias")]
        public string UrlAlias { get; set; }

        [JsonIgnore]
        public string Url
        {
            get
            {
                var _commonGlobalSettings = MvvmCross.Mvx.IoCProvider.Resolve<ICommonGlobalSettings>();
                var newsUriFormat = _commonGlobalSettings.NewsUri.ToString();
                var _commonUserDataService = MvvmCross.Mvx.IoCProvider.Resolve<ICommonUserDataService>();
                var navigationService = MvvmCross.Mvx.IoCProvider.Resolve<ICommonNavigationService>();

                // The patient app uses the patient language, and any other app uses the doctors'
                // language.
                var localUserLanguage = navigationService.AppName() is AppEnum.PatientApp ? _commonUserDataService.PatientUserLanguage : _commonUserDataService.DoctorsUserLanguage;

                // NewsUri is a format string whose placeholder receives the language, and the
                // item's alias is appended directly after the formatted result.
                return string.Format(newsUriFormat, localUserLanguage) + UrlAlias;
            }
        }

        [JsonIgnore]
        public DateTime PublicationDateTime
        {
            get
            {
                DateTime dateValue;

                // Only the exact yyyy-MM-dd form parses. Anything else, including null, yields
                // DateTime.MinValue, because a failed TryParseExact leaves the default value.
                DateTime.TryParseExact(PublicationDateAsString, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                                            DateTimeStyles.None, out dateValue);

                return dateValue;
            }
        }

        [JsonIgnore]
        public DateTime ExpirationDateTime
        {
            get
            {
                DateTime dateValue;

                // The publication date rule applies here too: a missing or malformed value gives
                // DateTime.MinValue.
                DateTime.TryParseExact(ExpirationDateAsString, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                                            DateTimeStyles.None, out dateValue);

                return dateValue;
            }
        }

        /// <summary>
        /// Not part of the JSON, so it stays 0 until assigned.
        /// </summary>
        [JsonIgnore]
        public int Position { get; set; }
    }
}

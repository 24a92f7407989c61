/*
 * Place-name suggestions from the Google Places autocomplete web service. No key for that
 * service ships with the app: while ApiKey is unset, GetPlaces reports no result.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace PatientsCore.Services.GooglePlaces
{
    public static class GooglePlacesService
    {
        private static readonly HttpClient _httpClient = new HttpClient();

        public static string ApiKey { get; set; }

        public static async Task<AutoCompleteResult> GetPlaces(string input, Location location, Components components, PlaceType type, GoogleAPILanguage language)
        {
            if (string.IsNullOrEmpty(ApiKey) || string.IsNullOrEmpty(input))
            {
                return null;
            }

            var query = "input=" + Uri.EscapeDataString(input) + "&language=" + GoogleAPILanguageHelper.ToAPIString(language) + "&key=" + Uri.EscapeDataString(ApiKey);
            if (location != null)
            {
                query += "&location=" + location.Latitude.ToString(CultureInfo.InvariantCulture) + "," + location.Longitude.ToString(CultureInfo.InvariantCulture);
            }
            if (components != null)
            {
                query += "&components=" + Uri.EscapeDataString(components.Value);
            }

            var json = await _httpClient.GetStringAsync("https://maps.googleapis.com/maps/api/place/autocomplete/json?" + query);
            return AutoCompleteResult.FromJson(JObject.Parse(json));
        }
    }

    /// <summary>
    /// The components filter of a request, e.g. "country:ch".
    /// </summary>
    public class Components
    {
        public Components(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    /// <summary>
    /// The place types asked for; All sends no type filter.
    /// </summary>
    public enum PlaceType
    {
        All
    }

    public enum GoogleAPILanguage
    {
        Unset,
        Dutch,
        English,
        French,
        Italian,
        Romanian,
        Spanish
    }
}

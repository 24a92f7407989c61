// Backend stand-in: news (list and article page) and the doctors-around-me OData Atom feeds.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace BackendStandIn
{
    /// <summary>
    /// Serves news and the doctors-around-me Atom feeds from the in-memory State. The news list
    /// holds only items in the route's language whose publication date is today or earlier, and
    /// article pages need the Basic credentials from CommonSecrets.json. DoctorSet reads "name eq
    /// value" pairs from the OData $filter and keeps doctors within the radius of the search point
    /// by great-circle distance. It sorts them by distance from the user's point and can inline
    /// each doctor's specialities.
    /// </summary>
    public static class InfoEndpoints
    {
        private static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        private static readonly XNamespace Metadata = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
        private static readonly XNamespace Data = "http://schemas.microsoft.com/ado/2007/08/dataservices";
        private static readonly string[] FeedLanguages = { "D", "E", "F", "I" };

        public static void Map(IEndpointRouteBuilder app)
        {
            // The article pages are protected by the app's own Basic credentials (CommonSecrets.json).
            var secrets = JsonSerializer.Deserialize<Dictionary<string, string>>(Backend.Resource("CommonSecrets.json"));

            app.MapGroup("/news/{lang}/api").RequireSession().MapGet("/news", (State state, string lang) =>
            {
                var today = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                lock (state)
                {
                    return Results.Json(state.News
                        .Where(n => n.Langcode == lang && string.CompareOrdinal(n.PublicationDate, today) <= 0)
                        .Select(n => new Dictionary<string, string>
                        {
                            ["news_app_title"] = n.Title,
                            ["news_app_text"] = n.Text,
                            ["expiration_date"] = n.ExpirationDate,
                            ["publication_date"] = n.PublicationDate,
                            ["push_text"] = n.Text,
                            ["push_title"] = n.Title,
                            ["send_push_notification"] = "0",
                            ["langcode"] = n.Langcode,
                            ["uuid"] = n.Uuid,
                            ["url_alias"] = n.UrlAlias
                        }).ToList());
                }
            });

            app.MapGet("/news/{**alias}", (HttpRequest request, State state, string alias) =>
            {
                var (user, password) = Session.BasicCredentials(request);
                if (user != secrets["Username"] || password != secrets["Password"])
                {
                    request.HttpContext.Response.Headers.WWWAuthenticate = "Basic realm=\"news\"";
                    return Results.Unauthorized();
                }
                lock (state)
                {
                    var news = state.News.FirstOrDefault(n => n.UrlAlias == alias);
                    return news == null
                        ? Results.NotFound()
                        : Results.Content($"<html lang=\"{news.Langcode}\"><body><h1>{news.Title}</h1><p>{news.Text}</p></body></html>", "text/html; charset=utf-8");
                }
            });

            app.MapGet("/dam/SpecialitiesSet", (State state) =>
            {
                lock (state)
                {
                    return Feed("SpecialitiesSet", state.Specialities.SelectMany(SpecialityEntries));
                }
            });

            app.MapGet("/dam/DoctorSet", (HttpRequest request, State state) =>
            {
                var filter = Filter(request.Query["$filter"]);
                var radius = Number(filter, "Radius");
                var longitude = Number(filter, "Longitude");
                var latitude = Number(filter, "Latitude");
                if (radius == null || longitude == null || latitude == null)
                {
                    return Results.BadRequest();
                }
                var userLongitude = Number(filter, "LongitudeUser") ?? longitude.Value;
                var userLatitude = Number(filter, "LatitudeUser") ?? latitude.Value;
                var speciality = filter.GetValueOrDefault("SpecialitySearch");
                var expand = request.Query["$expand"] == "SpecialitiesSet";
                lock (state)
                {
                    var doctors = state.DamDoctors
                        .Where(d => string.IsNullOrEmpty(speciality) || d.Specialities.Contains(speciality))
                        .Where(d => Kilometres(latitude.Value, longitude.Value, d) <= radius)
                        .Select(d => (Doctor: d, Distance: Kilometres(userLatitude, userLongitude, d)))
                        .OrderBy(d => d.Distance)
                        .Select(d => DoctorEntry(state, d.Doctor, d.Distance, radius.Value, speciality, expand));
                    return Feed("DoctorSet", doctors);
                }
            });
        }

        /// <summary>
        /// "Radius eq 2.00m and Longitude eq 8.54m and ... and SpecialitySearch eq '0001'" as name/value pairs.
        /// </summary>
        private static Dictionary<string, string> Filter(string filter)
        {
            return Regex.Matches(filter ?? "", @"(\w+) eq ('(?:[^']|'')*'|\S*)")
                .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value.StartsWith("'")
                    ? m.Groups[2].Value.Substring(1, m.Groups[2].Value.Length - 2).Replace("''", "'")
                    : m.Groups[2].Value.TrimEnd('m'));
        }

        private static double? Number(Dictionary<string, string> filter, string name) =>
            filter.TryGetValue(name, out var text) && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : null;

        private static double Kilometres(double latitude, double longitude, DamDoctor doctor)
        {
            double Radians(double degrees) => degrees * Math.PI / 180;
            var dLat = Radians(doctor.Latitude - latitude);
            var dLon = Radians(doctor.Longitude - longitude);
            var a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(Radians(latitude)) * Math.Cos(Radians(doctor.Latitude)) * Math.Pow(Math.Sin(dLon / 2), 2);
            return 6371 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        private static IEnumerable<XElement> SpecialityEntries(Speciality speciality) =>
            FeedLanguages.Where(speciality.Descriptions.ContainsKey).Select(language => Entry("SpecialitiesSet", $"'{speciality.Id}',Language='{language}'", "Speciality",
                new Dictionary<string, string> { ["Id"] = speciality.Id, ["Description"] = speciality.Descriptions[language], ["Language"] = language }));

        private static XElement DoctorEntry(State state, DamDoctor doctor, double distance, double radius, string speciality, bool expand)
        {
            var key = $"'{doctor.Id}'";
            var properties = new Dictionary<string, string>
            {
                ["Id"] = doctor.Id,
                ["AccountNo"] = doctor.AccountNo,
                ["SpecialitySearch"] = string.IsNullOrEmpty(speciality) ? doctor.Specialities.FirstOrDefault() : speciality,
                ["Name1"] = doctor.Name1,
                ["Name2"] = doctor.Name2,
                ["Name3"] = doctor.Name3,
                ["Street"] = doctor.Street,
                ["HouseNumber"] = doctor.HouseNumber,
                ["PostalCode"] = doctor.PostalCode,
                ["City"] = doctor.City,
                ["Country"] = doctor.Country,
                ["TelNumber"] = doctor.TelNumber,
                ["EMail"] = doctor.EMail,
                ["Website"] = doctor.Website,
                ["Longitude"] = doctor.Longitude.ToString(CultureInfo.InvariantCulture),
                ["Latitude"] = doctor.Latitude.ToString(CultureInfo.InvariantCulture),
                ["Distance"] = distance.ToString("0.00", CultureInfo.InvariantCulture),
                ["Radius"] = radius.ToString("0.00", CultureInfo.InvariantCulture)
            };
            var entry = Entry("DoctorSet", key, "Doctor", properties);
            var link = new XElement(Atom + "link",
                new XAttribute("href", $"DoctorSet({key})/SpecialitiesSet"),
                new XAttribute("rel", "http://schemas.microsoft.com/ado/2007/08/dataservices/related/SpecialitiesSet"),
                new XAttribute("type", "application/atom+xml;type=feed"),
                new XAttribute("title", "SpecialitiesSet"));
            if (expand)
            {
                var specialities = state.Specialities.Where(s => doctor.Specialities.Contains(s.Id)).SelectMany(SpecialityEntries);
                link.Add(new XElement(Metadata + "inline", new XElement(Atom + "feed", specialities)));
            }
            entry.Element(Atom + "link").AddAfterSelf(link);
            return entry;
        }

        private static XElement Entry(string set, string key, string type, Dictionary<string, string> properties)
        {
            return new XElement(Atom + "entry",
                new XElement(Atom + "id", $"{Backend.Address}dam/{set}({key})"),
                new XElement(Atom + "title", new XAttribute("type", "text"), $"{set}({key})"),
                new XElement(Atom + "updated", Updated()),
                new XElement(Atom + "category", new XAttribute("term", "DAM." + type), new XAttribute("scheme", "http://schemas.microsoft.com/ado/2007/08/dataservices/scheme")),
                new XElement(Atom + "link", new XAttribute("href", $"{set}({key})"), new XAttribute("rel", "self"), new XAttribute("title", type)),
                new XElement(Atom + "content", new XAttribute("type", "application/xml"),
                    new XElement(Metadata + "properties",
                        properties.Where(p => p.Value != null).Select(p => new XElement(Data + p.Key, p.Value)))));
        }

        private static IResult Feed(string set, IEnumerable<XElement> entries)
        {
            var feed = new XElement(Atom + "feed",
                new XAttribute(XNamespace.Xml + "base", $"{Backend.Address}dam/"),
                new XAttribute(XNamespace.Xmlns + "m", Metadata),
                new XAttribute(XNamespace.Xmlns + "d", Data),
                new XElement(Atom + "id", $"{Backend.Address}dam/{set}"),
                new XElement(Atom + "title", new XAttribute("type", "text"), set),
                new XElement(Atom + "updated", Updated()),
                new XElement(Atom + "author", new XElement(Atom + "name")),
                new XElement(Atom + "link", new XAttribute("href", set), new XAttribute("rel", "self"), new XAttribute("title", set)),
                entries);
            return Results.Content("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + feed.ToString(SaveOptions.DisableFormatting), "application/atom+xml;type=feed; charset=utf-8");
        }

        private static string Updated() => DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
    }
}

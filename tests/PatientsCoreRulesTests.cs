/*
 * Checks rules of the patient core outside the running app: how Atom feeds of doctors and
 * specialities parse, how backend result codes map to outcome enums, and how two services act on a
 * REST answer. Feed tests build their XML from FeedStart and Speciality and turn it into model
 * types with Parse. Service tests give the service a FakeRest, which returns one prepared answer
 * and keeps the request it received for later asserts. The constructor fills the shared Mvx
 * container before each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using CommonCore;
using CommonCore.Common;
using CommonCore.Models;
using CommonCore.Rest;
using CommonCore.Services.Interface;
using MvvmCross;
using MvvmCross.IoC;
using PatientsCore;
using PatientsCore.Common;
using PatientsCore.Rest;
using PatientsCore.Rest.DoctorsAroundMe.Doctors;
using PatientsCore.Rest.DoctorsAroundMe.Specialities;
using PatientsCore.Services;
using PatientsCore.Services.Implementation;
using Xunit;
using DoctorsFeed = PatientsCore.Rest.DoctorsAroundMe.Doctors.Feed;
using SpecialitiesFeed = PatientsCore.Rest.DoctorsAroundMe.Specialities.Feed;

namespace Dorsaro.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel with each other, which matters here
    /// because they share the static Mvx container.
    /// </summary>
    [Collection("App")]
    public class PatientsCoreRulesTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this setup runs once per test.
        /// </summary>
        public PatientsCoreRulesTests()
        {
            // Requests read the backend addresses from the container.
            MvxIoCProvider.Initialize();
            Mvx.IoCProvider.RegisterSingleton<ICommonGlobalSettings>(new PatientsGlobalsSettings());
        }

        /// <summary>
        /// Opens a feed and declares the d and m prefixes that the entries use, but never closes
        /// it. Callers append entries and "&lt;/feed&gt;", and the same opening is also reused for
        /// the feed nested inside a link.
        /// </summary>
        private const string FeedStart = "<feed xmlns=\"http://www.w3.org/2005/Atom\" xmlns:d=\"http://schemas.microsoft.com/ado/2007/08/dataservices\" xmlns:m=\"http://schemas.microsoft.com/ado/2007/08/dataservices/metadata\">";

        [Fact]
        public void DoctorsFeedGivesOneDoctorPerEntry()
        {
            // The first entry holds a nested SpecialitiesSet feed whose entry also has an Id, plus
            // a full address with coordinates and distance. The second entry has only a postal
            // code and a city, so the nested entry must not become a third doctor.
            var xml = FeedStart +
                "<entry><id>DoctorSet('1')</id><title type=\"text\">DoctorSet('1')</title><updated>2024-05-01T08:00:00Z</updated>" +
                "<link href=\"DoctorSet('1')/SpecialitiesSet\" rel=\"related\" title=\"SpecialitiesSet\"><m:inline>" + FeedStart +
                "<entry><content type=\"application/xml\"><m:properties><d:Id>7</d:Id><d:Description>Kardiologie</d:Description><d:Language>D</d:Language></m:properties></content></entry></feed></m:inline></link>" +
                "<content type=\"application/xml\"><m:properties><d:Id>1</d:Id><d:AccountNo>1001</d:AccountNo><d:Name1>Dr. Anna Muster</d:Name1>" +
                "<d:Street>Bahnhofstrasse</d:Street><d:HouseNumber>1</d:HouseNumber><d:PostalCode>8001</d:PostalCode><d:City>Zürich</d:City>" +
                "<d:Latitude>47.37</d:Latitude><d:Longitude>8.54</d:Longitude><d:Distance>1.25</d:Distance></m:properties></content></entry>" +
                "<entry><content type=\"application/xml\"><m:properties><d:Id>2</d:Id><d:AccountNo>1002</d:AccountNo><d:Name1>Dr. Ben Beispiel</d:Name1>" +
                "<d:PostalCode>3011</d:PostalCode><d:City>Bern</d:City></m:properties></content></entry></feed>";

            var doctors = Parse<DoctorsFeed>(xml).ToObservable();

            Assert.Equal(new[] { "1001", "1002" }, doctors.Select(d => d.AccountNo));
            Assert.Equal("Dr. Anna Muster", doctors[0].Name1);
            Assert.Equal("1.25", doctors[0].Distance);
            // Street, a space, the house number, a space, a newline, then postal code and city.
            Assert.Equal("Bahnhofstrasse 1 \n8001 Zürich", doctors[0].FormattedAddress);
            // With no street or house number, only "postal code city" is expected, with no leading
            // newline.
            Assert.Equal("3011 Bern", doctors[1].FormattedAddress);
        }

        [Fact]
        public async Task EnglishSpecialitiesAreKeptInOrderOfDescription()
        {
            // One German ("D") and two English ("E") entries, with the English ones given as
            // Pediatrics before Cardiology.
            var xml = FeedStart + Speciality("1", "Kardiologie", "D") + Speciality("2", "Pediatrics", "E") + Speciality("3", "Cardiology", "E") + "</feed>";
            // FakeRest returns the parsed feed for the speciality request, and FixedLanguage
            // reports English. The third constructor argument is passed as null.
            var service = new DoctorsAroundMeService(new FakeRest(Parse<SpecialitiesFeed>(xml)), new FixedLanguage(CommonLanguages.English), null);

            var specialities = (await service.GetSpecialities()).ToObservable();

            // Only the English entries are expected, sorted by description, so Cardiology comes
            // first even though it came last in the feed.
            Assert.Equal(new[] { "Cardiology", "Pediatrics" }, specialities.Select(s => s.Description));
            // Id "3" shows that each Id stays with its own description after sorting.
            Assert.Equal("3", specialities[0].Id);
        }

        [Theory]
        [InlineData("0", PasswordResetCode.PasswordResetAccepted)]
        [InlineData("15", PasswordResetCode.AccountNotFound)]
        [InlineData("42", PasswordResetCode.PasswordResetFailed)]
        public void ResetResultCodeGivesTheResetOutcome(string resultCode, PasswordResetCode expected)
        {
            // The outcome is derived from the ResultCode string alone. Here "0" gives accepted,
            // "15" gives account not found, and "42" gives failed.
            Assert.Equal(expected, new ResetPasswordResponse { ResultCode = resultCode }.PasswordResetCode);
        }

        [Theory]
        [InlineData(null, RegistrationCode.SuccessCode)]
        [InlineData("13", RegistrationCode.EmailAlreadyUsed)]
        [InlineData("55", RegistrationCode.AccountCreationGenericError)]
        public void RegistrationCodeGivesTheRegistrationOutcome(string code, RegistrationCode expected)
        {
            // A null Code counts as success, while "13" and "55" map to the two error outcomes
            // shown.
            Assert.Equal(expected, new RegistrationResponse { Code = code }.RegistrationCode);
        }

        [Theory]
        [InlineData("EXPIRED", AccessPermissionState.Expired)]
        [InlineData("UNLOCKED", AccessPermissionState.Unlocked)]
        [InlineData("SENT", AccessPermissionState.Unknown)]
        public void ShortCodeStatusGivesThePermissionState(string status, AccessPermissionState expected)
        {
            // "SENT" is expected to give Unknown rather than either of the two named states.
            Assert.Equal(expected, new ShortCodeResponse { Status = status }.AccessPermissionState);
        }

        [Theory]
        [InlineData(StatusForEmptyRestResponse.Valid, true)]
        [InlineData(StatusForEmptyRestResponse.Invalid, false)]
        public async Task PermissionCountsAsAddedOnlyWhenTheBackendAcceptsIt(StatusForEmptyRestResponse answer, bool expected)
        {
            // The backend answer is a bare StatusForEmptyRestResponse, so the boolean result
            // depends only on whether that status is Valid.
            var rest = new FakeRest(answer);
            // The user data service gets an in-memory Storage and null for its other arguments.
            var service = new AccessPermissionService(rest, new PatientUserDataService(null, new Storage(), null));

            Assert.Equal(expected, await service.AddSmsPermissionAsync("756.1234.5678.97", "1980-02-01", "ap-1"));
            // FakeRest keeps the last request it received, which lets the test check which request
            // type the service sent.
            Assert.IsType<UnlockPermissionRequest>(rest.Request);
        }

        /// <summary>
        /// Builds one speciality entry. The values are inserted as they are, so they must be plain
        /// text with no markup characters.
        /// </summary>
        private static string Speciality(string id, string description, string language)
        {
            return "<entry><content type=\"application/xml\"><m:properties><d:Id>" + id + "</d:Id><d:Description>" + description +
                "</d:Description><d:Language>" + language + "</d:Language></m:properties></content></entry>";
        }

        /// <summary>
        /// XmlSerializer maps the document onto T's serialization attributes. Malformed XML makes
        /// Deserialize throw InvalidOperationException, and the reader is disposed when the method
        /// returns.
        /// </summary>
        private static T Parse<T>(string xml)
        {
            using var reader = XmlReader.Create(new StringReader(xml));
            return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        /// <summary>
        /// Answers every request with the same object, whatever type the caller asks for.
        /// </summary>
        private class FakeRest : ICommonRestService
        {
            private readonly object _answer;

            public FakeRest(object answer)
            {
                _answer = answer;
            }

            public CommonRequest Request { get; private set; }

            public Task<T> PerformRequest<T>(CommonRequest request)
            {
                Request = request;
                // The cast fails with InvalidCastException when the requested T does not match the
                // stored answer.
                return Task.FromResult((T)_answer);
            }

            /// <summary>
            /// Ignores the predicate, interval and attempt count, and simply makes a single call.
            /// </summary>
            public Task<T> PerformRequestWithRetry<T>(CommonRequest request, Func<T, bool> predicate, TimeSpan retryInterval, int maxAttemptCount = 3) => PerformRequest<T>(request);

            public void AddOrReplaceCustomEndpointSelector(CommonRestRequestType type, string endpoint)
            {
            }

            public void ClearCookies()
            {
            }

            public void ReplaceCookiesContainer()
            {
            }
        }

        /// <summary>
        /// GetLanguage always returns the language given at construction, ChangeLanguage has no
        /// effect, and GetAvailableLanguages returns null.
        /// </summary>
        private class FixedLanguage : ILanguageService
        {
            private readonly CommonLanguages _language;

            public FixedLanguage(CommonLanguages language)
            {
                _language = language;
            }

            public void ChangeLanguage(CommonLanguages language)
            {
            }

            public CommonLanguages GetLanguage() => _language;

            public System.Collections.ObjectModel.ObservableCollection<ISelectableItem<CommonLanguages>> GetAvailableLanguages() => null;
        }

        /// <summary>
        /// Keeps keys in memory. A missing key reads as null, SetKey overwrites an existing value,
        /// and DeleteKey reports whether the key was there.
        /// </summary>
        private class Storage : ISecureStorageService
        {
            private readonly Dictionary<string, string> _keys = new Dictionary<string, string>();
            public void SetKey(string key, string value) => _keys[key] = value;
            public string GetKey(string key) => _keys.TryGetValue(key, out var value) ? value : null;
            public bool DeleteKey(string key) => _keys.Remove(key);
            public void DeleteAll() => _keys.Clear();
        }
    }
}

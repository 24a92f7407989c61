/*
 * The patient app's backend addresses. One address, the backend's, is read from the embedded
 * PatientsGlobalsSettings.json; every address below is that one plus its path.
 */
using System;
using System.IO;
using CommonCore.Common;
using Newtonsoft.Json.Linq;

namespace PatientsCore.Common
{
    public class PatientsGlobalsSettings : CommonGlobalSettings
    {
        private static readonly Lazy<Uri> _backendAddress = new Lazy<Uri>(ReadBackendAddress);

        public static Uri DoctorsAroundMeDoctorSet => Address("dam/DoctorSet");

        public static Uri DoctorsAroundMeSpecialitiesSet => Address("dam/SpecialitiesSet");

        public override Uri AuthBaseUri => Address("login");

        /// <summary>
        /// Ends in "/": request endpoints are appended to it, and PDF links, which start with "/",
        /// replace its last character.
        /// </summary>
        public override Uri RestBaseUri => _backendAddress.Value;

        public override Uri NotificationBaseUri => _backendAddress.Value;

        public override Uri PostprescriptionBaseUri => _backendAddress.Value;

        public override Uri Domain => _backendAddress.Value;

        public override Uri RegistrationUri => Address("registration");

        public override Uri PasswordResetUri => Address("password-reset");

        public override Uri UserManagementUri => _backendAddress.Value;

        public override Uri PatientDetailsUri => _backendAddress.Value;

        /// <summary>
        /// Ends in "?": the self-service endpoints ("service=...") are its query.
        /// </summary>
        public override Uri SelfServiceUri => Address("self-service?");

        /// <summary>
        /// Holds no placeholder, so it serves both as the prefix of "{lang}/api/news" and as the
        /// format pattern that the news article links are appended to.
        /// </summary>
        public override Uri NewsUri => Address("news/");

        /// <summary>
        /// Placeholders: language, received date, report id, date of birth.
        /// </summary>
        public override string CovidCertificateUri => Address("covid-certificate") + "?lang={0}&received={1}&report={2}&dob={3}";

        private static Uri Address(string path)
        {
            return new Uri(_backendAddress.Value, path);
        }

        private static Uri ReadBackendAddress()
        {
            var assembly = typeof(PatientsGlobalsSettings).Assembly;
            var resourceName = typeof(PatientsGlobalsSettings).Namespace + ".PatientsGlobalsSettings.json";

            using (var reader = new StreamReader(assembly.GetManifestResourceStream(resourceName)))
            {
                return new Uri((string)JObject.Parse(reader.ReadToEnd())["BackendAddress"]);
            }
        }
    }
}

// Backend stand-in: the in-memory state (seeded from data.json) and the lab rules computed from it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace BackendStandIn
{
    public class Person
    {
        public string Vio { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Gender { get; set; }
        public string DateOfBirth { get; set; }
        public string Ahv { get; set; }
    }

    public class Grant
    {
        public string Vio { get; set; }
        public string Doctor { get; set; }
    }

    public class Account
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string Mobile { get; set; }
        public bool MobileVerified { get; set; }
        public string PatientId { get; set; }
        public string MyId { get; set; }
        public string Status { get; set; }
        public string AhvNumber { get; set; }
        public string DateOfBirth { get; set; }
        public string Language { get; set; }
        public List<Grant> Grants { get; set; } = new List<Grant>();
        public List<string> DeviceTokens { get; set; } = new List<string>();
        public int FailedLogins { get; set; }
        public DateTime BlockedUntil { get; set; }
        public string PendingMobile { get; set; }
        public string ChallengeCode { get; set; }
    }

    public class LabDoctor
    {
        public string DoctorNumber { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    public class Level
    {
        public string Label { get; set; }
        public bool Normal { get; set; }
    }

    public class ReferenceComment
    {
        public string Value { get; set; }
        public string Reference { get; set; }
    }

    public class Analysis
    {
        public string Code { get; set; }
        public string Text { get; set; }
        public string Unit { get; set; }
        public string Group { get; set; }
        public string Min { get; set; }
        public string Max { get; set; }
        public List<Level> Levels { get; set; }
        public List<ReferenceComment> AdditionalReferenceValues { get; set; }
        public bool Covid { get; set; }

        public bool IsNumeric => Levels == null;
    }

    public class Pathogen
    {
        public string Number { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class AntibioticRow
    {
        public string Name { get; set; }
        // No values: the row is a group header.
        public Dictionary<string, string> Values { get; set; }
    }

    public class Microbiology
    {
        public string Text { get; set; }
        public string SpecimenSource { get; set; }
        public string SpecimenSourceLocation { get; set; }
        public string SampleNumber { get; set; }
        public List<Pathogen> Pathogens { get; set; } = new List<Pathogen>();
        public List<string> Notes { get; set; } = new List<string>();
        public List<AntibioticRow> Antibiotics { get; set; }
        public string Legend { get; set; }
    }

    public class Document
    {
        public string Id { get; set; }
        public string FileName { get; set; }
        public string Text { get; set; }
    }

    public class LabOrder
    {
        public string RequestNumber { get; set; }
        public string Vio { get; set; }
        public string Doctor { get; set; }
        public DateTime SampleDate { get; set; }
        public bool Final { get; set; }
        public bool Read { get; set; }
        public Dictionary<string, string> Results { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> Comments { get; set; } = new Dictionary<string, string>();
        public List<string> LabComments { get; set; } = new List<string>();
        public Microbiology Microbiology { get; set; }
        public List<Document> Documents { get; set; } = new List<Document>();
    }

    public class ShortCode
    {
        public string Code { get; set; }
        public string AccessPermissionId { get; set; }
        public string Vio { get; set; }
        public string Doctor { get; set; }
        public string Status { get; set; }
    }

    public class NewsItem
    {
        public string Uuid { get; set; }
        public string Langcode { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public string PublicationDate { get; set; }
        public string ExpirationDate { get; set; }
        public string UrlAlias { get; set; }
    }

    public class Speciality
    {
        public string Id { get; set; }
        // Keyed by the feed's language letters D, E, F, I.
        public Dictionary<string, string> Descriptions { get; set; }
    }

    public class DamDoctor
    {
        public string Id { get; set; }
        public string AccountNo { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }
        public string Street { get; set; }
        public string HouseNumber { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string TelNumber { get; set; }
        public string EMail { get; set; }
        public string Website { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public List<string> Specialities { get; set; } = new List<string>();
    }

    /// <summary>
    /// All the backend knows. Handlers lock on the instance while they read or change it.
    /// </summary>
    public class State
    {
        public int ChildrenAdultAge { get; set; }
        public List<Person> Persons { get; set; }
        public List<Account> Accounts { get; set; }
        public List<LabDoctor> Doctors { get; set; }
        public List<Analysis> Analyses { get; set; }
        public List<LabOrder> Orders { get; set; }
        public List<ShortCode> ShortCodes { get; set; }
        public List<NewsItem> News { get; set; }
        public List<Speciality> Specialities { get; set; }
        public List<DamDoctor> DamDoctors { get; set; }

        public Dictionary<string, string> Sessions { get; } = new Dictionary<string, string>();

        public static State Load()
        {
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("data.json"))
            {
                return JsonSerializer.Deserialize<State>(stream, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            }
        }

        public Person Person(string vio) => Persons.FirstOrDefault(p => p.Vio == vio);

        public LabDoctor Doctor(string number) => Doctors.FirstOrDefault(d => d.DoctorNumber == number);

        public Analysis Analysis(string code) => Analyses.FirstOrDefault(a => a.Code == code);

        public Account AccountByEmail(string email) => Accounts.FirstOrDefault(a => string.Equals(a.Email, email, StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// The orders an account may see: those of a patient and doctor it was granted.
        /// </summary>
        public IEnumerable<LabOrder> VisibleOrders(Account account) =>
            Orders.Where(o => account.Grants.Any(g => g.Vio == o.Vio && g.Doctor == o.Doctor)).OrderByDescending(o => o.SampleDate);

        public LabOrder VisibleOrder(Account account, string requestNumber) =>
            VisibleOrders(account).FirstOrDefault(o => o.RequestNumber == requestNumber);

        public static int Age(string dateOfBirth, DateTime today)
        {
            var dob = DateTime.ParseExact(dateOfBirth, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            var age = today.Year - dob.Year;
            return dob.AddYears(age) > today ? age - 1 : age;
        }
    }

    /// <summary>
    /// What a lab value means against its analysis: reference text, deviation and severity.
    /// </summary>
    public static class LabRules
    {
        public static double? Number(string text) =>
            double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : null;

        public static string ReferenceText(Analysis analysis)
        {
            if (!analysis.IsNumeric)
            {
                return analysis.Levels.Where(l => l.Normal).Select(l => l.Label).FirstOrDefault();
            }
            if (analysis.Min != null && analysis.Max != null)
            {
                return $"{analysis.Min} - {analysis.Max}";
            }
            return analysis.Max != null ? $"< {analysis.Max}" : $"> {analysis.Min}";
        }

        public static string Deviation(Analysis analysis, string value)
        {
            var number = Number(value);
            if (!analysis.IsNumeric || number == null)
            {
                return null;
            }
            if (Number(analysis.Max) is double max && number > max)
            {
                return "UP";
            }
            if (Number(analysis.Min) is double min && number < min)
            {
                return "DOWN";
            }
            return null;
        }

        /// <summary>
        /// In range: NORMAL; beyond a limit by more than half of it: DANGEROUS; else WORRYING.
        /// Non-numeric values: NORMAL on a normal level, else WORRYING.
        /// </summary>
        public static string Severity(Analysis analysis, string value)
        {
            if (!analysis.IsNumeric)
            {
                return analysis.Levels.Any(l => l.Label == value && l.Normal) ? "NORMAL" : "WORRYING";
            }
            var number = Number(value) ?? 0;
            switch (Deviation(analysis, value))
            {
                case "UP":
                    return number > Number(analysis.Max) * 1.5 ? "DANGEROUS" : "WORRYING";
                case "DOWN":
                    return number < Number(analysis.Min) * 0.5 ? "DANGEROUS" : "WORRYING";
                default:
                    return "NORMAL";
            }
        }

        public static string WorstSeverity(IEnumerable<string> severities)
        {
            var order = new[] { "NORMAL", "WORRYING", "DANGEROUS" };
            return severities.OrderByDescending(s => Array.IndexOf(order, s)).FirstOrDefault() ?? "NORMAL";
        }

        public static int LevelIndex(Analysis analysis, string value) => analysis.Levels.FindIndex(l => l.Label == value);
    }
}

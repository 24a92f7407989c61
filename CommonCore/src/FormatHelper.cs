/*
 * Formats patient numbers with dot thousands separators and a localized label.
 */
using System;
using System.Text.RegularExpressions;

namespace CommonCore
{
    public static class FormatHelper
    {
        public static string FormatVioNr(this string vioNr)
        {
            if (string.IsNullOrEmpty(vioNr))
            {
                return vioNr;
            }

            // Scanning right to left inserts a dot before every three-character group. "1234567"
            // becomes "1.234.567". "123456" first becomes ".123.456", and TrimStart then removes
            // the leading dot.
            return Regex.Replace(vioNr, ".{3}", ".$0", RegexOptions.RightToLeft).TrimStart('.');
        }

        public static string ReturnVioNumberAsFormatedString(this string vioNr)
        {
            if (string.IsNullOrEmpty(vioNr))
            {
                return string.Empty;
            }

            string patientNumber = $"{CommonCoreApp.LocalizationProvider.GetText(string.Empty, "PatientsListViewModel", "Vionr")} {FormatVioNr(vioNr)}";
            return patientNumber;
        }
    }
}

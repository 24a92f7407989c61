/*
 * String extensions that check and convert typed birth dates and AHV numbers. Birth dates are
 * parsed exactly as dd.MM.yyyy with an English culture after trailing spaces are trimmed. The
 * untouched input mask counts as valid when checking but converts to an empty string.
 * FormatPermissionBirthDate turns a valid date into year-month-day with a zero-padded month and
 * day. The AHV check accepts the bare prefix with its dot as an in-progress value; otherwise it
 * requires the prefix followed by dot-separated digit groups of 4, 4 and 2.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PatientsCore
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// * Validate Birth Date Format
        /// * @param birthDate
        /// * format = should be in the format  'dd.mm.yyyy'
        /// * @return :  bool
        /// </summary>
        public static bool ValidateBirthDateFormat(this string birthDate)
        {
            DateTime dateValue;
            if (string.IsNullOrEmpty(birthDate)) return false;
            // The empty mask means nothing has been typed yet, so it passes here instead of
            // failing the parse below.
            if (birthDate == PatientConstants.BirthDateMask) return true;

            String format = "dd.MM.yyyy";
            // Only trailing whitespace is trimmed. With DateTimeStyles.None, a leading space makes
            // the parse fail.
            if (DateTime.TryParseExact(birthDate.TrimEnd(), format,
                       new CultureInfo("en"),
                       DateTimeStyles.None, out dateValue))
            {
                GregorianCalendar gc = new GregorianCalendar();
                var year = gc.GetYear(dateValue);
                var month = gc.GetMonth(dateValue);
                var day = gc.GetDayOfMonth(dateValue);

                // Only the year is compared, so a later date within the current year still passes.
                if (year > DateTime.Now.Year)
                    return false;

                return true;
            }
            Console.WriteLine("Birth date is invalid");
            return false;
        }

        /// <summary>
        /// * Format Permission Birth Date
        /// * @param birthDate
        /// * format = should be in the format  'dd.mm.yyyy'
        /// * @return :  formatted date time as string
        /// </summary>
        public static string FormatPermissionBirthDate(this string birthDate)
        {
            DateTime dateValue;
            String format = "dd.MM.yyyy";
            string permDOB = string.Empty;

            // The untouched mask converts to empty, the same as missing input.
            if (string.IsNullOrEmpty(birthDate) || birthDate == PatientConstants.BirthDateMask) return string.Empty;

            if (DateTime.TryParseExact(birthDate.TrimEnd(), format,
                       new CultureInfo("en"),
                       DateTimeStyles.None, out dateValue))
            {
                GregorianCalendar gc = new GregorianCalendar();
                var year = gc.GetYear(dateValue);
                var month = gc.GetMonth(dateValue);
                var day = gc.GetDayOfMonth(dateValue);

                // Month and day are padded by hand: 05.03.1990 gives 1990-03-05, and 15.11.1990
                // gives 1990-11-15.
                if (month < 10 && day < 10)
                {
                    permDOB = string.Format("{0}-0{1}-0{2}", year, month, day);
                }
                else if (month < 10 && day >= 10)
                {
                    permDOB = string.Format("{0}-0{1}-{2}", year, month, day);
                }
                else if (month >= 10 && day < 10)
                {
                    permDOB = string.Format("{0}-{1}-0{2}", year, month, day);
                }
                else
                {
                    permDOB = string.Format("{0}-{1}-{2}", year, month, day);
                }

                return permDOB;
            }

            Console.WriteLine("Birth date is invalid");
            return string.Empty;
        }

        /// <summary>
        /// Validates the AHV format.
        /// </summary>
        /// <param name="ahv">The AHV.</param>
        public static bool ValidateAhvFormat(this string ahv)
        {
            // A field holding only the prefix and its dot still validates, matching the
            // AhvNumberPlaceHolder value.
            if (ahv == $"{PatientConstants.AhvNumberPrefix}.")
            {
                return true;
            }

            // The pattern is anchored only at the start, so characters after the last two digits
            // still match, e.g. prefix.1234.5678.90x.
            string pattern = string.Format("^{0}", PatientConstants.AhvNumberPrefix) + "[.](\\d{4})[.](\\d{4})[.](\\d{2})";

            return !string.IsNullOrEmpty(ahv) && Regex.Match(ahv, pattern).Success;
        }

    }
}

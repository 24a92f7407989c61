/*
 * String extensions for patient forms: formatters that reinsert separators as the user types, and
 * checks for phone numbers, e-mail addresses and SMS passcodes. Each formatter first strips its
 * separator, then inserts it at fixed positions, where each insert shifts later positions by one,
 * and then caps the length. Empty or null input passes through the formatters unchanged. The phone
 * and e-mail checks treat empty input as valid, and the passcode check treats it as invalid.
 */
using System.Text.RegularExpressions;

namespace PatientsCore
{
    public static class ViewModelHelpers
    {
        public static string FormatPhoneNumber(this string phoneNumber)
        {
            if (string.IsNullOrEmpty(phoneNumber))
            {
                return phoneNumber;
            }

            // Stripping spaces first lets already formatted text be formatted again. For example,
            // +41790000000 becomes "+41 79 000 00 00".
            string phone = phoneNumber.Replace(" ", string.Empty);

            if (phone.Length >= 4)
            {
                phone = phone.Insert(3, " ");
            }
            if (phone.Length >= 7)
            {
                phone = phone.Insert(6, " ");
            }
            if (phone.Length >= 11)
            {
                phone = phone.Insert(10, " ");
            }
            if (phone.Length >= 14)
            {
                phone = phone.Insert(13, " ");
            }
            if (phone.Length >= 17)
            {
                phone = phone.Insert(16, " ");
            }
            if (phone.Length >= 20)
            {
                phone = phone.Insert(19, " ");
            }
            // The output is capped at 21 characters, so longer input loses its trailing
            // characters.
            if (phone.Length >= 21)
            {
                phone = phone.Substring(0, 21);
            }

            return phone;
        }

        public static bool isValidPhoneNumber(this string phoneNumber)
        {
            // Empty input counts as valid here, unlike in ValidateSmsPasscode.
            if (string.IsNullOrEmpty(phoneNumber))
            {
                return true;
            }

            // For mobile numbers in Switzerland
            if (Regex.Match(phoneNumber, "(\\+)\\s?(41)\\s?(?!0)(\\d{2})\\s?(\\d{3})\\s?(\\d{2})\\s?(\\d{2})").Success)
            {
                // Once the Swiss pattern matches, the result is decided here by a length of
                // exactly 12 without spaces; "+41 79 000 00 00" strips to +41790000000, which is
                // 12.
                return Regex.Match(phoneNumber, "(\\+)\\s?(41)\\s?(?!0)(\\d{2})\\s?(\\d{3})\\s?(\\d{2})\\s?(\\d{2})").Success && phoneNumber?.Replace(" ", "").Length == 12;
            }

            // For mobile number in Lichtenstein
            if (Regex.Match(phoneNumber, "(\\+)\\s?(42)\\s?([3])(\\d{1})\\s?(\\d{3})\\s?(\\d{2})\\s?(\\d{1})").Success)
            {
                // A match here is decided only by the length check, 10 to 15 characters without
                // spaces, and the general pattern below is not tried.
                return Regex.Match(phoneNumber, "(\\+)\\s?(42)\\s?([3])(\\d{1})\\s?(\\d{3})\\s?(\\d{2})\\s?(\\d{1})").Success && phoneNumber?.Replace(" ", "").Length >= 10 && phoneNumber?.Replace(" ", "").Length <= 15;
            }

            // To Support same country, different country and international
            return Regex.Match(phoneNumber, "(\\+)\\s?(?!0)\\s?(\\d{2})\\s?(?!0)(\\d{2})\\s?(\\d{3})\\s?(\\d{2})\\s?(\\d{2})").Success & phoneNumber?.Replace(" ", "").Length >= 11 && phoneNumber?.Replace(" ", "").Length <= 15;

        }

        public static bool isEmailValid(this string email)
        {
            if (!string.IsNullOrEmpty(email))
            {
                return Regex.Match(email, "^([-.@_a-zA-Z0-9]*)([-@_a-zA-Z0-9])@([-.@_a-zA-Z0-9]+)((\\.([-.@_a-zA-Z0-9]){2,10})+)$").Success;
            }

            // Empty or null counts as valid.
            return true;
        }

        public static string FormatBirthDate(this string birthDate)
        {
            if (string.IsNullOrEmpty(birthDate))
            {
                return birthDate;
            }

            // Dots are stripped, then put back after the day and the month: 01021990 becomes
            // 01.02.1990, and a partly typed 010 becomes 01.0.
            string date = birthDate.Replace(".", string.Empty);

            if (date.Length >= 3)
            {
                date = date.Insert(2, ".");
            }
            if (date.Length >= 6)
            {
                date = date.Insert(5, ".");
            }

            // Anything past the ten characters of dd.MM.yyyy is dropped.
            if (date.Length >= 10)
            {
                date = date.Substring(0, 10);
            }

            return date;
        }

        public static bool ValidateSmsPasscode(this string smsPasscode)
        {
            if (string.IsNullOrEmpty(smsPasscode))
            {
                return false;
            }

            // Only the length is checked, so any six characters pass, digits or not.
            if (smsPasscode.Length != 6)
            {
                return false;
            }

            return true;
        }

        public static string FormatAhvNumber(this string ahv)
        {
            if (string.IsNullOrEmpty(ahv))
            {
                return ahv;
            }

            // Dots are stripped and put back after 3, 4 and 4 digits: 1234567890123 becomes
            // 123.4567.8901.23. Three digits alone gain a trailing dot.
            string formattedAhv = ahv.Replace(".", string.Empty);

            if (formattedAhv.Length >= 3)
            {
                formattedAhv = formattedAhv.Insert(3, ".");
            }
            if (formattedAhv.Length >= 9)
            {
                formattedAhv = formattedAhv.Insert(8, ".");
            }
            if (formattedAhv.Length >= 14)
            {
                formattedAhv = formattedAhv.Insert(13, ".");
            }

            // Capped at 16 characters, the length of a complete grouped number.
            if (formattedAhv.Length > 16)
            {
                return formattedAhv.Substring(0, 16);
            }

            return formattedAhv;
        }
    }
}

/*
 * Fills a bound format string with the binding parameter through string.Format, so a bound value
 * such as "Hello {0}" with parameter "Anna" becomes "Hello Anna".
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Dorsaro.Droid.Patients.Converters
{
    public class StringParameterAdder : MvxValueConverter<string,string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return value;
            string values;
            try
            {
                // If the parameter is not a string, this cast throws InvalidCastException, which
                // the FormatException handler below does not catch.
                values = string.Format(value, (string)parameter);
            }
            catch (FormatException)
            {
                values = value;
            }
            return values;
        }
    }
}

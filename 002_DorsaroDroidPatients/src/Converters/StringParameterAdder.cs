using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Dorsaro.Droid.Patients.Converters
{
    public class StringParameterAdder : MvxValueConverter<string,string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            var values = string.Format(value, (string)parameter);
            return values;
        }
    }
}

/*
 * Turns true into false and false into true.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Dorsaro.Droid.Common.Converters
{
    public class BoolToNotBool : MvxValueConverter<bool, bool>
    {
        protected override bool Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return !value;
        }
    }
}

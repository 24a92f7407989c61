/*
 * Shows a view for true and removes it from the layout (Gone) for false.
 */
using System;
using System.Globalization;
using Android.Views;
using MvvmCross.Converters;

namespace Dorsaro.Droid.Common.Converters
{
    public class BoolToVisibility : MvxValueConverter<bool, ViewStates>
    {
        protected override ViewStates Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return value ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}

/*
 * Removes a view from the layout (Gone) for true and shows it for false.
 */
using System;
using System.Globalization;
using Android.Views;
using MvvmCross.Converters;

namespace Dorsaro.Droid.Common.Converters
{
    public class InvertedBoolToVisibility : MvxValueConverter<bool, ViewStates>
    {
        protected override ViewStates Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return value ? ViewStates.Gone : ViewStates.Visible;
        }
    }
}

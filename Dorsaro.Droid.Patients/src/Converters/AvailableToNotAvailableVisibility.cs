/*
 * Converts a string into an Android view visibility for MvvmCross bindings, so a view is hidden
 * and takes no layout space when the bound text is missing or empty.
 */
using Android.Views;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Dorsaro.Droid.Patients.Converters
{
    public class AvailableToNotAvailableVisibility : MvxValueConverter<string, ViewStates>
    {
        protected override ViewStates Convert (string value, Type targetType, object parameter, CultureInfo culture) {
            if(value == null || value.Equals(""))
            {
                // Gone is used rather than Invisible, so the view also gives up its layout space;
                // a whitespace-only string still counts as present and stays Visible.
                return ViewStates.Gone;
            }
            return ViewStates.Visible;
        }
    }
}

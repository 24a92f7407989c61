/*
 * Extends the MvvmCross text provider with a settable current culture.
 */
using MvvmCross.Localization;
using System.Globalization;

namespace Localization.Patient
{
    public interface IPatientAppLocalizationProvider : IMvxTextProvider
    {
        CultureInfo CurrentLanguage { get; set; }
    }
}

/*
 * Adds a settable current culture to the MvvmCross text provider contract.
 */
using System.Globalization;
using MvvmCross.Localization;

namespace Localization.Common;

public interface ILocalizationProvider : IMvxTextProvider
{
   public CultureInfo CurrentLanguage { get; set; }
}

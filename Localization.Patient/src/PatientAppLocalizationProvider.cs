using System.Resources;
using Localization.Common;
using MvvmCross.Localization;

namespace Localization.Patient
{
    /// <summary>
    /// The patient app's strings, looked up like the common ones.
    /// </summary>
    public class PatientAppLocalizationProvider : LocalizationProvider, IPatientAppLocalizationProvider
    {
        private readonly LocalizationProvider _commonProvider;

        public PatientAppLocalizationProvider(ResourceManager resourceManager, LocalizationProvider commonProvider = null) : base(resourceManager)
        {
            _commonProvider = commonProvider;
        }

        // As the app's IMvxTextProvider (a view model's TextSource), a key without a patient text is looked up in the common strings.
        string IMvxTextProvider.GetText(string namespaceKey, string typeKey, string name)
        {
            var text = GetText(namespaceKey, typeKey, name);
            return string.IsNullOrEmpty(text) ? _commonProvider?.GetText(namespaceKey, typeKey, name) ?? text : text;
        }
    }
}

using System.Resources;
using Localization.Common;

namespace Localization.Patient
{
    /// <summary>
    /// The patient app's strings, looked up like the common ones.
    /// </summary>
    public class PatientAppLocalizationProvider : LocalizationProvider, IPatientAppLocalizationProvider
    {
        public PatientAppLocalizationProvider(ResourceManager resourceManager) : base(resourceManager)
        {
        }
    }
}

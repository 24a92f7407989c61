/*
 * Checks that the common and patient localization providers return their resource text in the
 * language set on each provider. The common provider's GetText takes an extra leading argument,
 * passed empty here.
 */
using System.Globalization;
using Localization.Common;
using Localization.Patient;
using Xunit;

namespace Dorsaro.Tests
{
    public class LocalizationTests
    {
        [Theory]
        [InlineData("fr", "Info sur l'application")]
        [InlineData("en", "About Dorsaro")]
        public void CommonProviderReadsTheCurrentLanguage(string language, string expected)
        {
            // CurrentLanguage is set in the initializer, so the lookup below uses that culture and
            // not the thread's.
            var provider = new LocalizationProvider(Localization.Common.Strings.ResourceManager) { CurrentLanguage = new CultureInfo(language) };

            Assert.Equal(expected, provider.GetText("", "SidebarViewModel", "About"));
        }

        [Fact]
        public void PatientProviderFindsTheFrenchPatientText()
        {
            var provider = new PatientAppLocalizationProvider(Localization.Patient.Strings.ResourceManager) { CurrentLanguage = new CultureInfo("fr") };

            Assert.Equal("Supprimer le compte", provider.GetText("MyAccountSettingsViewModel", "DeleteAccount"));
        }
    }
}

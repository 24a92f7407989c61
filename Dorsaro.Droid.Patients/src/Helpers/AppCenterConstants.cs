/*
 * Holds the App Center application identifier as a single compile-time string constant.
 */
namespace Dorsaro.Droid.Patients.Helpers
{
    public class AppCenterConstants
    {
        public const string AppCenterAppId = "<APP_CENTER_APP_ID>";
    }
}

/*
 * Registers the common foreground notification service with Android under a fixed, exported
 * service name, with SplashScreen as its type argument.
 */
using Android.App;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Patients.Views;

namespace Dorsaro.Droid.Patients.Services
{
    [Service( Name = "ch.dorsaro.android.galtalin.DroidForegroundNotificationService", Exported = true)]
    public class DroidForegroundNotificationService : Common.Services.DroidForegroundNotificationService<SplashScreen>
    {
    }
}

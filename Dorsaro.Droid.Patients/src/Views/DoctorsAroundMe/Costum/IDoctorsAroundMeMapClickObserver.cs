using Android.Runtime;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    /// <summary>
    /// Told which marker was tapped on the doctors map.
    /// </summary>
    public interface IDoctorsAroundMeMapClickObserver : IJavaObject
    {
        void MarkerClick(DigitalMapMarker marker);
    }
}

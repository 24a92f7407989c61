using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    /// <summary>
    /// Told about the map's camera: the area to search when the patient asks for it (its centre and
    /// the distance in km it shows), and when the doctors info panel must go because the map moved.
    /// </summary>
    public interface IDamMapIdleObserver : IJavaObject
    {
        void UpdateMapInfo(LatLng centerOfMap, double showDistance);

        void DismissInfoLayout();
    }
}

using Android.Runtime;
using PatientsCore;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    /// <summary>
    /// Told which doctor was tapped in a doctors list (the list tab and the doctors of a map marker).
    /// </summary>
    public interface IDoctorsAroundMeItemClickObserver : IJavaObject
    {
        void ItemClick(DoctorsAMViewModel doctor);
    }
}

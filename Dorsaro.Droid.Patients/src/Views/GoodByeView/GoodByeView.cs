/*
 * Gives the patients app its sign-off screen, reusing the shared goodbye view for the patients
 * root view model.
 */
using Android.Runtime;
using Dorsaro.Droid.Common.Views.GoodByeView;
using PatientsCore.ViewModels.Implementation;

namespace Dorsaro.Droid.Patients.Views.GoodByeView
{
    [Register("DoctorsDroid.GoodByeView")]
    public class GoodByeView : CommonGoodByeView<PatientsRootViewModel>
    {
    }
}

/*
 * Base for patient-app fragments: it pins the shared base fragment's root view model to
 * PatientsRootViewModel, so only the page's own view model type stays open, and it adds no
 * members.
 */
using Mvx = MvvmCross.Mvx;
using AndroidX.Fragment.App;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Interface;
using MvvmCross.ViewModels;
using PatientsCore.ViewModels.Implementation;
using Dorsaro.Droid.Common.Views;
using Android.OS;

namespace Dorsaro.Droid.Patients.Views
{
    public class BaseGenericPatientFragment<T> : BaseGenericFragment<T, PatientsRootViewModel> where T : class, IMvxViewModel, IOnNavigatedTo
    {
    }
}

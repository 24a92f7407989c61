/*
 * Makes every fragment deriving from this class ask MvvmCross to show it inside the activity whose
 * view model type is THvm. The fragment is placed in that activity's content_frame container,
 * whatever presentation attributes the request carries.
 */
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Attributes;
using MvvmCross.ViewModels;

namespace Dorsaro.Droid.Common.Views
{
    public class BaseFragment<T, THvm> : MvxFragment<T>, IMvxOverridePresentationAttribute where T : class, IMvxViewModel
    {
        public MvxBasePresentationAttribute PresentationAttribute(MvxViewModelRequest request)
        {
            var attribute = new MvxFragmentPresentationAttribute
            {
                ActivityHostViewModelType = typeof(THvm),
                FragmentContentId = Resource.Id.content_frame
            };

            return attribute;
        }
    }
}

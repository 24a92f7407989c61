/*
 * Builds the empty-state screen for a fragment: the message of its view model under the
 * fragment's title. The view model is told it is shown when the fragment resumes.
 */
using System;
using Android.OS;
using Android.Views;
using CommonCore.ViewModels.Implementation;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace Dorsaro.Droid.Common.Views.EmptyScreen
{
    public class CommonEmptyScreenViewManager
    {
        public View OnCreateView(Func<LayoutInflater, ViewGroup, Bundle, int, int?, View> inflate, LayoutInflater inflater,
            ViewGroup container, Bundle savedInstanceState, MvxFragment fragment)
        {
            return inflate(inflater, container, savedInstanceState, Resource.Layout.view_empty_screen, null);
        }

        public void OnResume(CommonEmptyScreenViewModel viewModel)
        {
            viewModel?.OnNavigatedTo();
        }
    }
}

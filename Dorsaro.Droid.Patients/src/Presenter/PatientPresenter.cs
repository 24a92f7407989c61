/*
 * Presents fragments for the patient app and records the view model of the last screen requested,
 * exposing it through ICurrentViewModePresenter. Show records that view model and then defers to
 * the base presenter. ShowFragment overrides the base presenter's fragment hook. It first trims
 * the fragment back stack for root-level screens, for push-notification navigation, and for list
 * screens reached from an access-permission screen. It then replaces the content container with
 * the new fragment in one transaction and adds that fragment to the back stack. Any exception
 * during this work is logged and the fragment is not shown.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.Util;
using AndroidX.Fragment.App;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;
using Dorsaro.Droid.Common.Interfaces;
using Dorsaro.Droid.Common.Presenter;
using Dorsaro.Droid.Common.Views;
using Dorsaro.Droid.Patients.Views.EmptyScreen;
using PatientsCore;
using CommonCore.ViewModels.Interface;

namespace Dorsaro.Droid.Patients.Presenter
{
    public class PatientPresenter : VPresenter, ICurrentViewModePresenter
    {
        /// <summary>
        /// The view model of the last screen the presenter was asked to show (every screen is shown
        /// in the root activity; the root view model itself is not a screen).
        /// </summary>
        public IMvxViewModel CurrentViewModel { get; private set; }

        public PatientPresenter(IEnumerable<Assembly> androidViewAssemblies) : base(androidViewAssemblies)
        {
                   
        }

        /// <summary>
        /// Only instance requests update CurrentViewModel, because only they carry the view model
        /// object; type-only requests and root view models leave the previous value in place.
        /// </summary>
        public override Task<bool> Show(MvxViewModelRequest request)
        {
            if (request is MvxViewModelInstanceRequest instanceRequest && !(instanceRequest.ViewModelInstance is ICommonRootViewModel))
            {
                CurrentViewModel = instanceRequest.ViewModelInstance;
            }

            return base.Show(request);
        }

        /// <summary>
        /// Nothing happens when fragmentView is null: the transaction is begun but never committed.
        /// </summary>
        public override void ShowFragment(FragmentManager fragmentManager, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request, Fragment fragmentView, MvvmCross.Platforms.Android.Views.IMvxFragmentView fragment, string fragmentName)
        {
            try
            {
                var fragmenttransaction = fragmentManager.BeginTransaction();

                if (fragmentView != null)
                {
                    OnBeforeFragmentChanging(fragmenttransaction, fragmentView, attribute, request);

                    // Only the presence of the IsFromPushNotification key matters here; its value
                    // is never read.
                    var isFromPushNotification = request.PresentationValues != null && request.PresentationValues.Keys.Contains("IsFromPushNotification");
                    // Root fragments, empty screens that cannot go back, and push-notification
                    // navigation clear the whole back stack. Popping entry 0 inclusively removes
                    // it and every entry above it, so the new fragment becomes the only entry.
                    if ((fragment is IRootFragment || (fragment is EmptyScreenView emptyScreenView && !emptyScreenView.CanGoBack)) || isFromPushNotification)
                    {
                        // Runs queued transactions first, so BackStackEntryCount and the entries
                        // read below match what the user actually sees.
                        fragmentManager.ExecutePendingTransactions();
                        // Popping is skipped once the manager has saved its state, because the
                        // fragment manager rejects pops at that point; the stack is then left as
                        // it is.
                        if (!fragmentManager.IsStateSaved)
                        {
                            if (fragmentManager.BackStackEntryCount > 0)
                            {
                                var entry = fragmentManager.GetBackStackEntryAt(0);
                                if (entry != null)
                                {
                                    fragmentManager.PopBackStack(entry.Id, FragmentManager.PopBackStackInclusive);
                                }

                            }
                        }
                    }

                    // When home or a list screen opens directly over an access-permission screen,
                    // everything from entry 1 upward is popped and entry 0 is kept. For example, a
                    // stack [Login, Intro, AccessPermission] becomes [Login] before the new screen
                    // is added.
                    if (fragment is Views.Home.HomeView || fragment is Views.PatientsList.PatientsListView || fragment is Views.OrdersListView.OrdersListView)
                    {
                        fragmentManager.ExecutePendingTransactions();
                        if (!fragmentManager.IsStateSaved)
                        {
                            if (fragmentManager.BackStackEntryCount > 0)
                            {
                                var entry = fragmentManager.GetBackStackEntryAt(fragmentManager.BackStackEntryCount - 1);
                                // The back-stack name doubles as a fragment tag only because this
                                // method uses fragmentName both in AddToBackStack and in Replace
                                // below.
                                var previousFragment = fragmentManager.FindFragmentByTag(entry.Name);
                                if (previousFragment is Views.AccessPermission.AccessPermissionView || previousFragment is Views.AccessPermission.AccessPermissionChildView)
                                {
                                    if (fragmentManager.BackStackEntryCount > 1)
                                    {
                                        var entry2 = fragmentManager.GetBackStackEntryAt(1);
                                        if (entry2 != null)
                                        {
                                            fragmentManager.PopBackStack(entry2.Id, FragmentManager.PopBackStackInclusive);
                                        }
                                    }
                                }
                            }
                        }
                    }
                       

                    // Each fragment shown here gets its own back-stack entry, named by
                    // fragmentName, which the trimming above depends on.
                    fragmenttransaction.AddToBackStack(fragmentName);

                    OnFragmentChanging(fragmenttransaction, fragmentView, attribute, request);
                    fragmenttransaction.Replace(attribute.FragmentContentId, (Fragment)fragment, fragmentName);
                    // Unlike the pops above, the commit goes ahead even after state is saved,
                    // accepting that it may be lost if the activity is restored.
                    fragmenttransaction.CommitAllowingStateLoss();

                    OnFragmentChanged(fragmenttransaction, fragmentView, attribute, request);
                }
            }
            catch (System.Exception ex)
            {
                Log.Error("presenter", ex.Message);
            }
        }
    }
}

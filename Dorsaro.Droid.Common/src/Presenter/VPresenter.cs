/*
 * Presents MvvmCross fragment requests on Android and makes sure each one lands in the right host
 * activity. ShowFragment hands nested fragments off, shows the host activity first, or builds the
 * fragment. Requests that can't be shown yet wait in a shared queue, which the activity-changed
 * handler replays when an activity resumes. The fragment is prepared on a background task, and the
 * subclass's ShowFragment overload runs the transaction on the UI thread.
 */
using System.Collections.Generic;
using AndroidX.Fragment.App;
using Java.Lang;
using MvvmCross.Exceptions;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using System.Threading.Tasks;
using System;
using System.Reflection;
using Android.Util;
using Debug = System.Diagnostics.Debug;
using Thread = System.Threading.Thread;
using MvvmCross.Base;
using MvvmCross.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using AndroidX.CoordinatorLayout.Widget;
using Dorsaro.Droid.Common.Interfaces;
using MvvmCross.Platforms.Android.Core;
using AndroidX.AppCompat.App;
using Android.OS;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Navigation;
using AndroidX.CardView.Widget;

namespace Dorsaro.Droid.Common.Presenter
{
    public abstract class VPresenter : MvxAndroidViewPresenter
    {
       
        /// <summary>
        /// Requests waiting for their host activity or fragment manager. The list is created on
        /// first use and drained in arrival order.
        /// </summary>
        private IList<MvxViewModelRequest> _pendingRequests;
        private IList<MvxViewModelRequest> PendingRequests
        {
            get
            {
                if (_pendingRequests == null)
                {
                    _pendingRequests = new List<MvxViewModelRequest>();
                }

                return _pendingRequests;
            }
        }

        /// <summary>
        /// Subscribing in the constructor lets every activity change during the presenter's life
        /// replay queued requests.
        /// </summary>
        public VPresenter(IEnumerable<System.Reflection.Assembly> androidViewAssemblies) : base(androidViewAssemblies)
        {
            this.ActivityLifetimeListener.ActivityChanged += ActivityLifetimeListener_ActivityChanged;
        }

        protected override IMvxFragmentView CreateFragment(FragmentManager fragmentManager,
            MvxBasePresentationAttribute attribute, Type fragmentType)
        {
            try
            {
                // Uses the Java class of the .NET type, so the manager's FragmentFactory builds
                // the fragment the same way Android does when it restores one. Returns null when
                // the class has no loader. Any exception is rethrown as an MvxException, and the
                // original message only goes to the console.
                var jClass = Class.FromType(fragmentType);

                if (jClass.ClassLoader != null)
                {
                    var fragment = (IMvxFragmentView) fragmentManager.FragmentFactory.Instantiate(jClass.ClassLoader,
                        jClass.Name);

                    return fragment;
                }
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw new MvxException($"Cannot create Fragment '{fragmentType.Name}'. Are you use the wrong base class?");
            }

            return null;
        }

        protected override Task<bool> ShowFragment(Type view, MvxFragmentPresentationAttribute attribute,
            MvxViewModelRequest request)
        {
            // A host fragment type means this fragment lives inside another fragment, and
            // ShowNestedFragment handles it completely.
            if (attribute.FragmentHostViewType != null)
            {
                ShowNestedFragment(view, attribute, request);

                return Task.FromResult(true);
            }

            // Without a declared host, the fragment goes into whatever activity is on top, and
            // that type is written into the attribute itself.
            if (attribute.ActivityHostViewModelType == null)
                attribute.ActivityHostViewModelType = GetCurrentActivityViewModelType();

            var currentActivityViewModelType = GetCurrentActivityViewModelType();

            // Example: a request hosted by a LoginViewModel activity arrives while a
            // SplashViewModel activity is on top. The request is queued and the login activity is
            // shown. When that activity resumes, the request is replayed, now matches and goes
            // ahead.
            if (attribute.ActivityHostViewModelType != currentActivityViewModelType)
            {

                Android.Util.Log.Debug(string.Empty,
                    $"Activity host with ViewModelType {attribute.ActivityHostViewModelType} is not CurrentTopActivity. " +
                    $"Showing Activity before showing Fragment for {attribute.ViewModelType}");

                PendingRequests.Add(request);
                ShowHostActivity(attribute);
            }
            else
            {
                // The matching activity must contain the container view; if it doesn't, this
                // throws instead of queuing.
                if (((Android.App.Activity)CurrentActivity)?.FindViewById(attribute.FragmentContentId) == null)
                    throw new System.NullReferenceException("FrameLayout to show Fragment not found");

                if (CurrentFragmentManager != null)
                {
                    PerformShowFragmentTransaction(CurrentFragmentManager, attribute, request);
                }
                else
                {
                    // With no fragment manager yet, the request waits for the next resume.
                    PendingRequests.Add(request);
                }
            }

            return Task.FromResult(true);
        }

        protected override void PerformShowFragmentTransaction(FragmentManager fragmentManager,
            MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            // The work runs on a thread-pool task, so anything touching the activity is posted
            // back with RunOnUiThread. Exceptions only go to the console and never reach the
            // caller.
            Task.Run(() =>
            {
                try
                {
                    if (attribute.ViewType != null)
                    {
                        var fragmentName = FragmentJavaName(attribute.ViewType);

                        ((Android.App.Activity) CurrentActivity)?.RunOnUiThread(() =>
                        {
                            // This is posted ahead of the final ShowFragment call, so a common
                            // root activity gets its turn before the transaction.
                            if (CurrentActivity is ICommonRootActivity commonActivity)
                            {
                                commonActivity.WaitToExecuteTransactions();
                            }
                        });

                        IMvxFragmentView fragment = null;

                        // Cacheable fragments are found by their Java class name used as a tag, so
                        // reuse works only if ShowFragment added them under that name.
                        if (attribute.IsCacheableFragment)
                        {
                            fragment = (IMvxFragmentView) fragmentManager.FindFragmentByTag(fragmentName);
                        }

                        if (fragment == null)
                            fragment = CreateFragment(fragmentManager, attribute, attribute.ViewType);

                        var fragmentView = fragment.ToFragment();

                        // An instance request already carries its view model. Any other request is
                        // serialized into the arguments under this key, and the fragment rebuilds
                        // its view model from it.
                        if (request is MvxViewModelInstanceRequest instanceRequest)
                        {
                            fragment.ViewModel = instanceRequest.ViewModelInstance;
                        }
                        else
                        {
                            var bundle = new Bundle();
                            var requestText = NavigationSerializer.Serializer.SerializeObject(request);

                            bundle.PutString("__mvxViewModelRequest", requestText);

                            if (fragmentView != null)
                            {
                                if (fragmentView.Arguments == null)
                                {
                                    fragmentView.Arguments = bundle;
                                }
                                else
                                {
                                    // A reused fragment keeps its existing Bundle object, emptied
                                    // and refilled, so values from an earlier request don't stay
                                    // behind.
                                    fragmentView.Arguments.Clear();
                                    fragmentView.Arguments.PutAll(bundle);
                                }
                            }
                        }

                        ((Android.App.Activity)CurrentActivity)?.RunOnUiThread(()=>ShowFragment( fragmentManager,
                            attribute,  request,  fragmentView, fragment, fragmentName));


                    }
                }
                catch (System.Exception e)
                {
                  System.Console.WriteLine(e.Message);
                }
            });
        }


        protected override Task<bool> CloseFragment(IMvxViewModel viewModel,
              MvxFragmentPresentationAttribute attribute)
        {
            if (attribute == null)
                return Task.FromResult(false);

            if (attribute.FragmentHostViewType != null)
            {
                // Nested fragments are tried in their host's child manager first, with the
                // activity's current manager as the fallback. The method returns false if neither
                // closes the fragment.
                var fragment = GetFragmentByViewType(attribute.FragmentHostViewType);

                if (fragment != null)
                   {
                    if (TryPerformCloseFragmentTransaction(fragment.ChildFragmentManager, attribute))
                        return Task.FromResult(true);
                }
            }

            if (CurrentFragmentManager != null)
            {
                if (TryPerformCloseFragmentTransaction(CurrentFragmentManager, attribute))
                {
                    return Task.FromResult(true);
                }
            }
            return Task.FromResult(false);
        }

        private static string FragmentJavaName(Type fragmentType)
        {
            return Class.FromType(fragmentType).Name;
        }

        protected virtual void ActivityLifetimeListener_ActivityChanged(object sender, MvxActivityEventArgs e)
        {
            // Replays happen only on Resumed. The queue is emptied before replaying, so requests
            // queued again by Show wait for the next resume.
            if (e.ActivityState == MvxActivityState.Resumed && PendingRequests.Count > 0)
            {
                var requests = new List<MvxViewModelRequest>(PendingRequests);
                PendingRequests.Clear();
                foreach (var pending in requests)
                {
                    Show(pending);
                }
            }
        }

        /// <summary>
        /// Called on the UI thread with a ready fragment and its Java class name; implementations
        /// carry out the fragment transaction.
        /// </summary>
        public abstract void ShowFragment(FragmentManager fragmentManager, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request, AndroidX.Fragment.App.Fragment fragmentView, IMvxFragmentView fragment, string fragmentName);

    }
}

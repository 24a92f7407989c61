// Stand-in for MvvmCross's view presenter on Android (MvvmCross is not served by NuGet).
// The presenter shows a view model request with the view the views container names for it:
// an activity is started with an intent that carries the view model; a fragment is put in its
// host activity (started first when another activity is on top) by a fragment transaction.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Fragment.App;
using Microsoft.Extensions.Logging;
using MvvmCross.Exceptions;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Presenters
{
    public interface IMvxViewPresenter
    {
        Task<bool> Show(MvxViewModelRequest request);

        Task<bool> Close(IMvxViewModel viewModel);
    }

    /// <summary>A view that decides, per request, how it is presented.</summary>
    public interface IMvxOverridePresentationAttribute
    {
        MvxBasePresentationAttribute PresentationAttribute(MvxViewModelRequest request);
    }
}

namespace MvvmCross.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public abstract class MvxBasePresentationAttribute : Attribute
    {
        public Type ViewType { get; set; }

        public Type ViewModelType { get; set; }
    }
}

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    /// <summary>The view is an activity of its own.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MvxActivityPresentationAttribute : MvxBasePresentationAttribute
    {
    }

    /// <summary>The view is a fragment, shown in the view with FragmentContentId of its host activity or host fragment.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MvxFragmentPresentationAttribute : MvxBasePresentationAttribute
    {
        public Type ActivityHostViewModelType { get; set; }

        public Type FragmentHostViewType { get; set; }

        public int FragmentContentId { get; set; }

        public bool IsCacheableFragment { get; set; }
    }
}

namespace MvvmCross.Platforms.Android.Presenters
{
    public interface IMvxAndroidViewPresenter : IMvxViewPresenter
    {
    }

    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        private MvxViewModelRequest _pendingRequest;

        public MvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies)
        {
            AndroidViewAssemblies = androidViewAssemblies;
            ActivityLifetimeListener.ActivityChanged += OnActivityChanged;
        }

        protected IEnumerable<Assembly> AndroidViewAssemblies { get; }

        protected IMvxAndroidActivityLifetimeListener ActivityLifetimeListener => Mvx.IoCProvider.Resolve<IMvxAndroidActivityLifetimeListener>();

        protected IMvxNavigationSerializer NavigationSerializer => Mvx.IoCProvider.Resolve<IMvxNavigationSerializer>();

        protected IMvxViewsContainer ViewsContainer => Mvx.IoCProvider.Resolve<IMvxViewsContainer>();

        protected Activity CurrentActivity => Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

        protected FragmentManager CurrentFragmentManager => (CurrentActivity as FragmentActivity)?.SupportFragmentManager;

        public virtual Task<bool> Show(MvxViewModelRequest request)
        {
            MvxLogHost.Default.LogDebug("Presenter: show {ViewModel}", request.ViewModelType.Name);
            var attribute = GetPresentationAttribute(request);
            return attribute switch
            {
                MvxActivityPresentationAttribute activityAttribute => ShowActivity(attribute.ViewType, activityAttribute, request),
                MvxFragmentPresentationAttribute fragmentAttribute => ShowFragment(attribute.ViewType, fragmentAttribute, request),
                _ => throw new MvxException($"No way to present {attribute.GetType().Name}"),
            };
        }

        public virtual Task<bool> Close(IMvxViewModel viewModel)
        {
            var attribute = GetPresentationAttribute(new MvxViewModelInstanceRequest(viewModel));
            switch (attribute)
            {
                case MvxFragmentPresentationAttribute fragmentAttribute:
                    return CloseFragment(viewModel, fragmentAttribute);
                default:
                    if (CurrentActivity is IMvxAndroidView view && view.ViewModel == viewModel)
                    {
                        CurrentActivity.Finish();
                        return Task.FromResult(true);
                    }

                    return Task.FromResult(false);
            }
        }

        /// <summary>The view model type of the activity on top, or null when it shows none.</summary>
        protected Type GetCurrentActivityViewModelType()
        {
            var activity = CurrentActivity;
            return activity == null ? null : ((MvxViewsContainer)ViewsContainer).FindViewModelType(activity.GetType());
        }

        protected virtual Task<bool> ShowActivity(Type view, MvxActivityPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var activity = CurrentActivity;
            var intent = new Intent((Context)activity ?? Application.Context, view);
            if (request is MvxViewModelInstanceRequest instanceRequest)
                intent.PutExtra(MvxActivity.ViewModelKeyExtra, Mvx.IoCProvider.Resolve<IMvxChildViewModelCache>().Cache(instanceRequest.ViewModelInstance).ToString());
            else
                intent.PutExtra(MvxActivity.RequestExtra, NavigationSerializer.Serializer.SerializeObject(request));
            intent.AddFlags(ActivityFlags.NewTask);

            if (activity != null)
                activity.StartActivity(intent);
            else
                Application.Context.StartActivity(intent);
            return Task.FromResult(true);
        }

        protected virtual Task<bool> ShowFragment(Type view, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            if (attribute.FragmentHostViewType != null)
            {
                ShowNestedFragment(view, attribute, request);
                return Task.FromResult(true);
            }

            if (attribute.ActivityHostViewModelType == null)
                attribute.ActivityHostViewModelType = GetCurrentActivityViewModelType();

            if (attribute.ActivityHostViewModelType != GetCurrentActivityViewModelType())
            {
                _pendingRequest = request;
                ShowHostActivity(attribute);
            }
            else
            {
                PerformShowFragmentTransaction(CurrentFragmentManager, attribute, request);
            }

            return Task.FromResult(true);
        }

        /// <summary>Starts the activity of the fragment's host view model.</summary>
        protected virtual void ShowHostActivity(MvxFragmentPresentationAttribute attribute)
        {
            var viewType = ViewsContainer.GetViewType(attribute.ActivityHostViewModelType);
            if (!typeof(Activity).IsAssignableFrom(viewType))
                throw new MvxException("The host activity doesn't inherit Activity");

            Show(new MvxViewModelRequest(attribute.ActivityHostViewModelType));
        }

        protected virtual void ShowNestedFragment(Type view, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var host = GetFragmentByViewType(attribute.FragmentHostViewType)
                ?? throw new MvxException($"Fragment host not found when trying to show View {view.Name} as Nested Fragment");
            PerformShowFragmentTransaction(host.ChildFragmentManager, attribute, request);
        }

        protected Fragment GetFragmentByViewType(Type type)
        {
            return CurrentFragmentManager?.FindFragmentByTag(MvxFragmentExtensions.FragmentJavaName(type));
        }

        protected virtual IMvxFragmentView CreateFragment(FragmentManager fragmentManager, MvxBasePresentationAttribute attribute, Type fragmentType)
        {
            var javaClass = Java.Lang.Class.FromType(fragmentType);
            return (IMvxFragmentView)fragmentManager.FragmentFactory.Instantiate(javaClass.ClassLoader, javaClass.Name);
        }

        protected virtual void PerformShowFragmentTransaction(FragmentManager fragmentManager, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var fragmentName = MvxFragmentExtensions.FragmentJavaName(attribute.ViewType);
            var fragment = (attribute.IsCacheableFragment ? fragmentManager.FindFragmentByTag(fragmentName) as IMvxFragmentView : null)
                ?? CreateFragment(fragmentManager, attribute, attribute.ViewType);
            var fragmentView = fragment.ToFragment();

            if (request is MvxViewModelInstanceRequest instanceRequest)
            {
                fragment.ViewModel = instanceRequest.ViewModelInstance;
            }
            else
            {
                fragmentView.Arguments ??= new Bundle();
                fragmentView.Arguments.PutString("__mvxViewModelRequest", NavigationSerializer.Serializer.SerializeObject(request));
            }

            var transaction = fragmentManager.BeginTransaction();
            OnBeforeFragmentChanging(transaction, fragmentView, attribute, request);
            OnFragmentChanging(transaction, fragmentView, attribute, request);
            // The transaction is never added to the back stack, and no animations are set, because
            // this stub's attribute has no AddToBackStack or animation properties as MvvmCross's
            // does.
            transaction.Replace(attribute.FragmentContentId, fragmentView, fragmentName);
            transaction.CommitAllowingStateLoss();
            OnFragmentChanged(transaction, fragmentView, attribute, request);
        }

        protected virtual void OnBeforeFragmentChanging(FragmentTransaction fragmentTransaction, Fragment fragment, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
        }

        protected virtual void OnFragmentChanging(FragmentTransaction fragmentTransaction, Fragment fragment, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
        }

        protected virtual void OnFragmentChanged(FragmentTransaction fragmentTransaction, Fragment fragment, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
        }

        protected virtual Task<bool> CloseFragment(IMvxViewModel viewModel, MvxFragmentPresentationAttribute attribute)
        {
            return Task.FromResult(CurrentFragmentManager != null && TryPerformCloseFragmentTransaction(CurrentFragmentManager, attribute));
        }

        /// <summary>Pops the fragment's back stack entry (and those above it), or removes the fragment.</summary>
        protected bool TryPerformCloseFragmentTransaction(FragmentManager fragmentManager, MvxFragmentPresentationAttribute attribute)
        {
            var fragmentName = MvxFragmentExtensions.FragmentJavaName(attribute.ViewType);
            if (fragmentManager.BackStackEntryCount > 0 && fragmentManager.PopBackStackImmediate(fragmentName, FragmentManager.PopBackStackInclusive))
                return true;

            var fragment = fragmentManager.FindFragmentByTag(fragmentName);
            if (fragment == null)
                return false;

            fragmentManager.BeginTransaction().Remove(fragment).CommitAllowingStateLoss();
            return true;
        }

        // The view type the container names for the request's view model, presented as the view
        // itself says (IMvxOverridePresentationAttribute), as its attribute says, or by its kind.
        protected virtual MvxBasePresentationAttribute GetPresentationAttribute(MvxViewModelRequest request)
        {
            var viewType = ViewsContainer.GetViewType(request.ViewModelType);
            MvxBasePresentationAttribute attribute = null;
            if (typeof(IMvxOverridePresentationAttribute).IsAssignableFrom(viewType))
                attribute = ((IMvxOverridePresentationAttribute)Mvx.IoCProvider.IoCConstruct(viewType)).PresentationAttribute(request);

            attribute ??= viewType.GetCustomAttributes<MvxBasePresentationAttribute>(true).FirstOrDefault();
            // MvvmCross's default fragment attribute names the current activity's view model as
            // host and uses Android.Resource.Id.Content as the container, and it throws for a view
            // that is neither an activity nor a fragment. Here the default fragment attribute
            // leaves FragmentContentId at 0, and any view that is not an Activity gets one.
            attribute ??= typeof(Activity).IsAssignableFrom(viewType) ? new MvxActivityPresentationAttribute() : new MvxFragmentPresentationAttribute();
            attribute.ViewType ??= viewType;
            attribute.ViewModelType ??= request.ViewModelType;
            return attribute;
        }

        private void OnActivityChanged(object sender, MvxActivityEventArgs e)
        {
            if (e.ActivityState != MvxActivityState.Resumed || _pendingRequest == null)
                return;

            var request = _pendingRequest;
            _pendingRequest = null;
            Show(request);
        }
    }
}

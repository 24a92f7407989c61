// Stand-in for MvvmCross's fragments on Android (MvvmCross is not served by NuGet).
// A fragment shows the view model the presenter gave it, or the one its arguments' request names.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Fragment.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views.Fragments
{
    public abstract class MvxFragment : Fragment, IMvxFragmentView
    {
        internal const string RequestArgument = "__mvxViewModelRequest";

        protected MvxFragment()
        {
            BindingContext = new MvxAndroidBindingContext();
        }

        protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            BindingContext = new MvxAndroidBindingContext();
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set => DataContext = value;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (ViewModel != null)
                return;

            var requestText = Arguments?.GetString(RequestArgument);
            if (requestText == null)
                return;

            var request = Mvx.IoCProvider.Resolve<IMvxNavigationSerializer>().Serializer.DeserializeObject<MvxViewModelRequest>(requestText);
            // Only the request's view model type reaches the loader here. MvvmCross's loader takes
            // the whole request and the saved state, and runs Prepare and Initialize itself.
            var viewModel = Mvx.IoCProvider.Resolve<IMvxViewModelLoader>().LoadViewModel(request.ViewModelType);
            viewModel.Prepare();
            _ = viewModel.Initialize();
            ViewModel = viewModel;
        }

        /// <summary>Gives the binding context the inflater to inflate the fragment's layouts with.</summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (BindingContext is IMvxAndroidBindingContext androidContext)
                androidContext.LayoutInflaterHolder = new MvxSimpleLayoutInflaterHolder(inflater);
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            BindingContext.ClearAllBindings();
        }
    }

    public abstract class MvxFragment<TViewModel> : MvxFragment
        where TViewModel : class, IMvxViewModel
    {
        protected MvxFragment()
        {
        }

        protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }
}

// Stand-in for MvvmCross's navigation service and view dispatcher (MvvmCross is not served by NuGet).
using System.Threading.Tasks;
using MvvmCross.Base;
using MvvmCross.IoC;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Views
{
    /// <summary>
    /// The platform's side of navigation: shows the view of a request and closes the view of a view model.
    /// </summary>
    public interface IMvxViewDispatcher : IMvxMainThreadAsyncDispatcher
    {
        Task<bool> ShowViewModel(MvxViewModelRequest request);

        Task<bool> CloseViewModel(IMvxViewModel viewModel);
    }
}

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        Task<bool> Navigate(IMvxViewModel viewModel, IMvxBundle presentationBundle = null);

        Task<bool> Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param, IMvxBundle presentationBundle = null);

        Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel;

        Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel<TParameter>;

        Task<bool> Close(IMvxViewModel viewModel);
    }

    /// <summary>
    /// Unlike MvvmCross's navigation service, this one raises no navigation events such as
    /// WillNavigate or DidNavigate. It also has no overloads that return a result to the caller or
    /// take a cancellation token.
    /// </summary>
    public class MvxNavigationService : IMvxNavigationService
    {
        public MvxNavigationService(IMvxViewModelLoader viewModelLoader, IMvxViewDispatcher viewDispatcher, IMvxIoCProvider iocProvider)
        {
            ViewModelLoader = viewModelLoader;
            ViewDispatcher = viewDispatcher;
            IocProvider = iocProvider;
        }

        protected IMvxViewModelLoader ViewModelLoader { get; }

        protected IMvxViewDispatcher ViewDispatcher { get; }

        protected IMvxIoCProvider IocProvider { get; }

        public virtual async Task<bool> Navigate(IMvxViewModel viewModel, IMvxBundle presentationBundle = null)
        {
            viewModel.Prepare();
            await viewModel.Initialize();
            return await ViewDispatcher.ShowViewModel(new MvxViewModelInstanceRequest(viewModel, presentationBundle));
        }

        public virtual async Task<bool> Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param, IMvxBundle presentationBundle = null)
        {
            viewModel.Prepare();
            viewModel.Prepare(param);
            await viewModel.Initialize();
            return await ViewDispatcher.ShowViewModel(new MvxViewModelInstanceRequest(viewModel, presentationBundle));
        }

        public virtual Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel
        {
            return Navigate(ViewModelLoader.LoadViewModel(typeof(TViewModel)), presentationBundle);
        }

        public virtual Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel<TParameter>
        {
            var viewModel = (IMvxViewModel<TParameter>)ViewModelLoader.LoadViewModel(typeof(TViewModel));
            return Navigate(viewModel, param, presentationBundle);
        }

        public virtual Task<bool> Close(IMvxViewModel viewModel)
        {
            return ViewDispatcher.CloseViewModel(viewModel);
        }
    }
}

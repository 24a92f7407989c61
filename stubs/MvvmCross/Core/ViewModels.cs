// Stand-in for MvvmCross's view models, application and view model loading (MvvmCross is not served by NuGet).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MvvmCross.Base;
using MvvmCross.IoC;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public abstract class MvxNotifyPropertyChanged : MvxMainThreadDispatchingObject, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;

            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        public Task RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var body = property.Body is UnaryExpression unary ? unary.Operand : property.Body;
            return RaisePropertyChanged(((MemberExpression)body).Member.Name);
        }

        public Task RaisePropertyChanged(string whichProperty)
        {
            return Raise(new PropertyChangedEventArgs(whichProperty));
        }

        /// <summary>
        /// An empty property name tells listeners that every property changed.
        /// </summary>
        public Task RaiseAllPropertiesChanged()
        {
            return Raise(new PropertyChangedEventArgs(string.Empty));
        }

        // Listeners (views) hear the change on the main thread.
        private Task Raise(PropertyChangedEventArgs args)
        {
            return InvokeOnMainThreadAsync(() => PropertyChanged?.Invoke(this, args));
        }
    }

    public interface IMvxViewModel
    {
        void Prepare();

        Task Initialize();
    }

    public interface IMvxViewModel<in TParameter> : IMvxViewModel
    {
        void Prepare(TParameter parameter);
    }

    public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
    {
        /// <summary>
        /// Runs first on each navigation to the view model.
        /// </summary>
        public virtual void Prepare()
        {
        }

        /// <summary>
        /// Runs after Prepare, before the view is shown.
        /// </summary>
        public virtual Task Initialize()
        {
            return Task.CompletedTask;
        }
    }

    public abstract class MvxViewModel<TParameter> : MvxViewModel, IMvxViewModel<TParameter>
    {
        public abstract void Prepare(TParameter parameter);
    }

    public interface IMvxBundle
    {
        IDictionary<string, string> Data { get; }
    }

    public class MvxBundle : IMvxBundle
    {
        public MvxBundle(IDictionary<string, string> data = null)
        {
            Data = data ?? new Dictionary<string, string>();
        }

        public IDictionary<string, string> Data { get; }
    }

    /// <summary>
    /// What navigation hands to the view dispatcher: the view model type and the presentation values.
    /// </summary>
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType, IMvxBundle presentationBundle = null)
        {
            ViewModelType = viewModelType;
            PresentationValues = presentationBundle?.Data;
        }

        public Type ViewModelType { get; set; }

        public IDictionary<string, string> PresentationValues { get; set; }
    }

    /// <summary>
    /// A request carrying the loaded, prepared and initialized view model.
    /// </summary>
    public class MvxViewModelInstanceRequest : MvxViewModelRequest
    {
        public MvxViewModelInstanceRequest(IMvxViewModel viewModelInstance, IMvxBundle presentationBundle = null)
            : base(viewModelInstance.GetType(), presentationBundle)
        {
            ViewModelInstance = viewModelInstance;
        }

        public IMvxViewModel ViewModelInstance { get; set; }
    }

    public interface IMvxViewModelLoader
    {
        IMvxViewModel LoadViewModel(Type viewModelType);
    }

    public class MvxViewModelLoader : IMvxViewModelLoader
    {
        private readonly IMvxIoCProvider _iocProvider;

        public MvxViewModelLoader(IMvxIoCProvider iocProvider)
        {
            _iocProvider = iocProvider;
        }

        /// <summary>
        /// A new view model for each navigation by type, built by the container.
        /// </summary>
        public IMvxViewModel LoadViewModel(Type viewModelType)
        {
            return (IMvxViewModel)_iocProvider.IoCConstruct(viewModelType);
        }
    }

    public interface IMvxApplication
    {
        void Initialize();
    }

    public interface IMvxAppStart
    {
        bool IsStarted { get; }

        Task StartAsync(object hint = null);
    }

    public class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
    {
        public bool IsStarted { get; private set; }

        /// <summary>
        /// Navigates to the start view model (the hint is not used by this app).
        /// </summary>
        public async Task StartAsync(object hint = null)
        {
            var navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            await navigationService.Navigate<TViewModel>();
            IsStarted = true;
        }
    }

    public class MvxApplication : IMvxApplication
    {
        /// <summary>
        /// The start registered by RegisterAppStart (also registered as IMvxAppStart).
        /// </summary>
        public IMvxAppStart AppStart { get; private set; }

        public virtual void Initialize()
        {
        }

        protected IEnumerable<Type> CreatableTypes()
        {
            return CreatableTypes(GetType().GetTypeInfo().Assembly);
        }

        protected IEnumerable<Type> CreatableTypes(Assembly assembly)
        {
            return assembly.CreatableTypes();
        }

        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
        {
            AppStart = new MvxAppStart<TViewModel>();
            Mvx.IoCProvider.RegisterSingleton<IMvxAppStart>(AppStart);
        }
    }
}

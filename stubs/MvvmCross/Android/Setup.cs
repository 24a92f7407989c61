// Stand-in for MvvmCross's setup on Android (MvvmCross is not served by NuGet).
// The setup builds the app's container in MvvmCross's order: IoC, logging, first chance,
// platform services; then the app object, the view lookup, the presenter and dispatcher, the
// navigation service, the app's Initialize, bindings and converters, and last chance.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Microsoft.Extensions.Logging;
using MvvmCross.Base;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;
using MvvmCross.Exceptions;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Core
{
    public abstract class MvxSetup
    {
        private ILogger _setupLog;

        protected IMvxIoCProvider IocProvider { get; private set; }

        public virtual void InitializePrimary()
        {
            IocProvider = MvxIoCProvider.Initialize();
            InitializeLoggingServices(IocProvider);
            Trace("Setup: Primary start");
            Trace("Setup: FirstChance start");
            InitializeFirstChance(IocProvider);
            Trace("Setup: PlatformServices start");
            InitializePlatformServices(IocProvider);
            Trace("Setup: Primary end");
        }

        public virtual void InitializeSecondary()
        {
            Trace("Setup: Secondary start");
            Trace("Setup: Application start");
            var app = CreateApp(IocProvider);
            IocProvider.RegisterSingleton<IMvxApplication>(app);
            Trace("Setup: ViewsContainer start");
            InitializeViewLookup(BuildViewModelViewLookup(), IocProvider);
            Trace("Setup: ViewDispatcher start");
            InitializeViewDispatcher(IocProvider);
            Trace("Setup: NavigationService start");
            IocProvider.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService(
                IocProvider.Resolve<IMvxViewModelLoader>(), IocProvider.Resolve<IMvxViewDispatcher>(), IocProvider));
            Trace("Setup: App initialize start");
            app.Initialize();
            Trace("Setup: BindingBuilder start");
            InitializeBindingBuilder(IocProvider);
            Trace("Setup: LastChance start");
            InitializeLastChance(IocProvider);
            Trace("Setup: Secondary end");
        }

        protected abstract ILoggerProvider CreateLogProvider();

        protected abstract ILoggerFactory CreateLogFactory();

        protected virtual void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
        }

        protected virtual void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
        }

        protected abstract IMvxApplication CreateApp(IMvxIoCProvider iocProvider);

        /// <summary>The assemblies searched for views (and value converters): the setup's own and those of the setup classes it derives from.</summary>
        protected virtual IEnumerable<Assembly> GetViewAssemblies()
        {
            var assemblies = new List<Assembly>();
            for (var type = GetType(); type != null && type.Assembly != typeof(MvxSetup).Assembly; type = type.BaseType)
            {
                if (!assemblies.Contains(type.Assembly))
                    assemblies.Add(type.Assembly);
            }

            return assemblies;
        }

        protected virtual IEnumerable<Assembly> ValueConverterAssemblies => GetViewAssemblies();

        protected abstract void InitializePlatformServices(IMvxIoCProvider iocProvider);

        protected abstract void InitializeViewDispatcher(IMvxIoCProvider iocProvider);

        protected abstract bool IsView(Type type);

        protected virtual IMvxViewsContainer InitializeViewLookup(IDictionary<Type, Type> viewModelViewLookup, IMvxIoCProvider iocProvider)
        {
            var container = iocProvider.Resolve<IMvxViewsContainer>();
            container.AddAll(viewModelViewLookup);
            return container;
        }

        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
        }

        private void InitializeLoggingServices(IMvxIoCProvider iocProvider)
        {
            var logProvider = CreateLogProvider();
            if (logProvider != null)
                iocProvider.RegisterSingleton(logProvider);

            var logFactory = CreateLogFactory();
            if (logFactory != null)
            {
                iocProvider.RegisterSingleton(logFactory);
                _setupLog = logFactory.CreateLogger("MvxSetup");
            }
        }

        private void InitializeBindingBuilder(IMvxIoCProvider iocProvider)
        {
            FillTargetFactories(iocProvider.Resolve<IMvxTargetBindingFactoryRegistry>());
            var converters = iocProvider.Resolve<IMvxValueConverterRegistry>();
            foreach (var assembly in ValueConverterAssemblies.Distinct())
                converters.AddAll(assembly);
        }

        // Each view class is paired with the view model its ViewModel property names (a concrete
        // view model class), else with the view model named like it ("LoginView" -> "LoginViewModel").
        private IDictionary<Type, Type> BuildViewModelViewLookup()
        {
            var viewModelTypes = ViewModelAssemblies()
                .SelectMany(a => a.GetExportedTypes())
                .Where(t => typeof(IMvxViewModel).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters)
                .ToList();

            var lookup = new Dictionary<Type, Type>();
            foreach (var viewType in GetViewAssemblies().SelectMany(a => a.GetExportedTypes()))
            {
                if (viewType.IsAbstract || viewType.ContainsGenericParameters || !IsView(viewType))
                    continue;

                var viewModelType = ViewModelTypeByProperty(viewType) ?? ViewModelTypeByName(viewType, viewModelTypes);
                if (viewModelType == null)
                    continue;

                if (lookup.TryGetValue(viewModelType, out var other))
                    throw new MvxException($"More than one view is registered for {viewModelType.Name}: {other.FullName} and {viewType.FullName}");

                lookup[viewModelType] = viewType;
            }

            return lookup;
        }

        private IEnumerable<Assembly> ViewModelAssemblies()
        {
            var assemblies = new List<Assembly>();
            var appType = IocProvider.Resolve<IMvxApplication>().GetType();
            for (var type = appType; type != null && type.Assembly != typeof(MvxApplication).Assembly; type = type.BaseType)
            {
                if (!assemblies.Contains(type.Assembly))
                    assemblies.Add(type.Assembly);
            }

            return assemblies;
        }

        private static Type ViewModelTypeByProperty(Type viewType)
        {
            var property = viewType.GetProperties()
                .Where(p => p.Name == "ViewModel")
                .OrderByDescending(p => Depth(p.DeclaringType))
                .FirstOrDefault();
            var type = property?.PropertyType;
            return type != null && type.IsClass && !type.IsAbstract && typeof(IMvxViewModel).IsAssignableFrom(type) ? type : null;
        }

        private static Type ViewModelTypeByName(Type viewType, List<Type> viewModelTypes)
        {
            var name = viewType.Name;
            foreach (var suffix in new[] { "View", "Activity", "Fragment" })
            {
                if (name.EndsWith(suffix, StringComparison.Ordinal))
                {
                    var viewModelName = name.Substring(0, name.Length - suffix.Length) + "ViewModel";
                    return viewModelTypes.FirstOrDefault(t => t.Name == viewModelName);
                }
            }

            return null;
        }

        private static int Depth(Type type)
        {
            var depth = 0;
            for (; type != null; type = type.BaseType)
                depth++;
            return depth;
        }

        private void Trace(string message)
        {
            _setupLog?.LogDebug(message);
        }
    }
}

namespace MvvmCross.Platforms.Android.Core
{
    using MvvmCross.Core;

    public abstract class MvxAndroidSetup : MvxSetup
    {
        internal Context ApplicationContext { get; set; }

        /// <summary>The assemblies the presenter looks in for views.</summary>
        protected virtual IEnumerable<Assembly> AndroidViewAssemblies => GetViewAssemblies();

        protected virtual IMvxAndroidViewPresenter CreateViewPresenter()
        {
            return new MvxAndroidViewPresenter(AndroidViewAssemblies);
        }

        protected override bool IsView(Type type)
        {
            return typeof(IMvxAndroidView).IsAssignableFrom(type) || typeof(IMvxFragmentView).IsAssignableFrom(type);
        }

        protected override void InitializePlatformServices(IMvxIoCProvider iocProvider)
        {
            var lifetimeMonitor = new MvxAndroidLifetimeMonitor();
            iocProvider.RegisterSingleton<IMvxAndroidActivityLifetimeListener>(lifetimeMonitor);
            iocProvider.RegisterSingleton<IMvxAndroidCurrentTopActivity>(lifetimeMonitor);
            iocProvider.RegisterSingleton<IMvxViewsContainer>(new MvxViewsContainer());
            iocProvider.RegisterSingleton<IMvxViewModelLoader>(new MvxViewModelLoader(iocProvider));
            iocProvider.RegisterSingleton<IMvxNavigationSerializer>(new MvxNavigationSerializer());
            iocProvider.RegisterSingleton<IMvxChildViewModelCache>(new MvxChildViewModelCache());
            iocProvider.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(new MvxTargetBindingFactoryRegistry());
            iocProvider.RegisterSingleton<IMvxValueConverterRegistry>(new MvxValueConverterRegistry());
        }

        protected override void InitializeViewDispatcher(IMvxIoCProvider iocProvider)
        {
            var presenter = CreateViewPresenter();
            iocProvider.RegisterSingleton(presenter);
            iocProvider.RegisterSingleton<IMvxViewPresenter>(presenter);
            var dispatcher = new MvxAndroidViewDispatcher(presenter);
            iocProvider.RegisterSingleton<IMvxViewDispatcher>(dispatcher);
            iocProvider.RegisterSingleton<IMvxMainThreadAsyncDispatcher>(dispatcher);
        }
    }

    public abstract class MvxAndroidSetup<TApplication> : MvxAndroidSetup
        where TApplication : class, IMvxApplication, new()
    {
        protected override IMvxApplication CreateApp(IMvxIoCProvider iocProvider)
        {
            return (IMvxApplication)iocProvider.IoCConstruct(typeof(TApplication));
        }
    }

    /// <summary>
    /// The setup of the running app: one per application context (a new Application is a new
    /// process), made from the setup type the app's MvxAndroidApplication registered.
    /// </summary>
    public sealed class MvxAndroidSetupSingleton
    {
        private static readonly object _lock = new object();
        private static Func<MvxAndroidSetup> _setupFactory;
        private static MvxAndroidSetupSingleton _instance;

        private readonly Context _applicationContext;
        private bool _initialized;

        private MvxAndroidSetupSingleton(Context applicationContext)
        {
            _applicationContext = applicationContext;
            Setup = _setupFactory?.Invoke() ?? throw new MvxException("No setup type is registered: the app's Application derives from MvxAndroidApplication<TSetup, TApp>");
            Setup.ApplicationContext = applicationContext;
        }

        public MvxAndroidSetup Setup { get; }

        public static MvxAndroidSetupSingleton EnsureSingletonAvailable(Context applicationContext)
        {
            lock (_lock)
            {
                // A setup is made anew whenever a different application context is passed in, so
                // the setup type registered by the application is built again; MvvmCross keeps the
                // first instance it made.
                if (_instance == null || _instance._applicationContext != applicationContext)
                    _instance = new MvxAndroidSetupSingleton(applicationContext);
                return _instance;
            }
        }

        public void EnsureInitialized()
        {
            lock (_lock)
            {
                if (_initialized)
                    return;

                _initialized = true;
                Setup.InitializePrimary();
                Setup.InitializeSecondary();
            }
        }

        internal static void RegisterSetupType<TSetup>()
            where TSetup : MvxAndroidSetup, new()
        {
            _setupFactory = () => new TSetup();
        }
    }
}

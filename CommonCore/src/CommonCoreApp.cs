/*
 * Bootstraps the shared MvvmCross application. Initialize scans the assembly holding
 * CommonNavigationService for creatable classes whose names end in "Service", leaves three out,
 * and registers the rest under their interfaces as lazy singletons, logging each. RegisterPlugins
 * fills the static LocalizationProvider and CommonGlobalStateSettings and registers the
 * localization and messenger singletons. The static helpers elsewhere read
 * CommonCoreApp.LocalizationProvider directly, so RegisterPlugins must run before them. Derived
 * apps supply view model, navigation and service registration.
 */
using System.Linq;
using System.Reflection;
using CommonCore.Services;
using CommonCore.Services.Interface;
using Localization.Common;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace CommonCore
{
    public abstract class CommonCoreApp : MvxApplication
    {
        public static LocalizationProvider LocalizationProvider
        {
            get;
            set;
        }

        public static CommonGlobalStateSettings CommonGlobalStateSettings { get; internal set; }
        public static string AppName { get; set; }

        public override void Initialize()
        {
            base.Initialize();
            var tracer = Mvx.IoCProvider.Resolve<ILogger<CommonCoreApp>>();

            var serviceAssembly = typeof(CommonNavigationService).GetTypeInfo().Assembly;

            // Excluded types get no automatic registration from this scan.
            var serviceTypeFilter = CreatableTypes(serviceAssembly)
                .EndingWith("Service")
                .Except(
                    typeof(CommonNavigationService),
                    typeof(ICommonDataService),
                    typeof(CommonAuthenticationService)
                    );

            var asInterfaces = serviceTypeFilter.AsInterfaces();

            var simpleInterfacesWithTypes = asInterfaces.ToList();

             // ToList evaluates the scan once, so the same set is logged and then registered
             // without repeating the reflection work.
             simpleInterfacesWithTypes.ForEach(
                    s =>
                    {
                        tracer.LogInformation($"Registered as lazy singleton ==> {s.ImplementationType.ToString()}");
                    });

            // Lazy singletons are constructed on first resolve, so a constructor failure surfaces
            // at that point rather than during Initialize.
            simpleInterfacesWithTypes.RegisterAsLazySingleton();
        }

        public virtual void RegisterPlugins()
        {
            LocalizationProvider = new LocalizationProvider(Strings.ResourceManager);
            CommonGlobalStateSettings = new CommonGlobalStateSettings();

            Mvx.IoCProvider.RegisterSingleton<ILocalizationProvider>(LocalizationProvider);
            Mvx.IoCProvider.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
        }

        public abstract void RegisterViewModels();

        public abstract void InitializeNavigation();

        public abstract void RegisterServices();
    }
}

/*
 * Configures the MvvmCross startup that every app inherits. Logging goes through Serilog to the
 * Android log. Platform services are registered with the IoC container in InitializeFirstChance
 * and again after the app is created. The shared converter assembly and custom binding names are
 * also added for layouts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CommonCore;
using CommonCore.Services;
using CommonCore.Services.Fingerprint.Interfaces;
using CommonCore.Services.Interface;
using Firebase;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Exceptions;
using MvvmCross.IoC;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using Serilog;
using Serilog.Extensions.Logging;
using Dorsaro.Droid.Common.Bindings;
using Dorsaro.Droid.Common.Converters;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Common.Services.Fingerprint;

namespace Dorsaro.Droid.Common.Init
{
    /// <summary>
    /// Generic Setup Class that are inherited by each App that uses shared DroidX Code
    /// </summary>
    /// <typeparam name="T">Specific app VApp</typeparam>
    public class VSetup<T> : MvxAndroidSetup<T> where T : class,IMvxApplication, new()
  {
        protected override  ILoggerProvider CreateLogProvider()
        {
            // A null logger makes the provider use the global Log.Logger, and false means the
            // provider doesn't dispose it.
            return new SerilogLoggerProvider(null, false);
        }

        protected override  ILoggerFactory CreateLogFactory()
        {
           // Log.Logger must be set before the factory is built, because the factory also gets a
           // null logger and reads the global one. The minimum level is Debug, so Verbose events
           // are dropped even though the sink would take them.
           Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo
                .AndroidLog(Serilog.Events.LogEventLevel.Verbose, "[{Level}] {Message:l}{NewLine:l}{Exception:l}").CreateLogger();
           return new SerilogLoggerFactory(null, false, null);
        }

        protected override  IMvxApplication CreateApp(IMvxIoCProvider iocProvider)
        {
            var app = base.CreateApp(iocProvider);

            FirebaseApp.InitializeApp(Android.App.Application.Context);

            // RegisterType gives a new instance on each resolve. These registrations run after the
            // base has created the app.
            Mvx.IoCProvider.RegisterType<ICommonNativeUserPrefrencesService, DroidUserPreferenceService>();
           Mvx.IoCProvider.RegisterType<IPreferenceService, DroidPreferenceService>();
            Mvx.IoCProvider.RegisterType<ICommonNativeTimerService, DroidNativeTimerService>();
            Mvx.IoCProvider.RegisterType<ISecureStorageService, DroidSecureStorageService>();
            Mvx.IoCProvider.RegisterType<ICommonConnectivityService, DroidConnectivityService>();
            Mvx.IoCProvider.RegisterType<ICommonAnalyticsService, AnalyticsService>();
            Mvx.IoCProvider.RegisterType<IEssentialService, EssentialService>();
            Mvx.IoCProvider.RegisterType<ICommonFirebaseTokenProvider, FirebaseTokenProvider>();
            Mvx.IoCProvider.RegisterType<IFingerprintService, FingerprintImplementation>();

            return app;
        }

        protected override  void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
            base.InitializeLastChance(iocProvider);
        }

        protected override  void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
            base.InitializeFirstChance(iocProvider);
           // First chance runs early in setup, before the app object is created.
           Mvx.IoCProvider.RegisterType<ICommonApplicationUpdateService, ApplicationUpdateService>();
            Mvx.IoCProvider.RegisterType<ICommonStoreApplicationReview, InAppReview>();
            Mvx.IoCProvider.RegisterType<ICommonFirebaseTokenProvider, FirebaseTokenProvider>();
            Mvx.IoCProvider.RegisterType<ICommonNativeTimerService, DroidNativeTimerService>();
            Mvx.IoCProvider.RegisterType<ICommonNativeCookieHandlingService, DroidNativeCookieHandlingService>();
            // The only singleton here: every resolve gets this one ActivityMonitoredState
            // instance.
            Mvx.IoCProvider.RegisterSingleton<IActivityMonitoredState>(new ActivityMonitoredState());
            Mvx.IoCProvider.RegisterType<ICommonNativeUserPrefrencesService, DroidUserPreferenceService>();
            Mvx.IoCProvider.RegisterType<ICommonFileSystemHelperService, DroidFileSystemHelperService>();
            Mvx.IoCProvider.RegisterType<ICommonUserAgent, DroidUserAgent>();
            Mvx.IoCProvider.RegisterType<ICommonNativeUrlHandlingService, DroidNativeUrlHandlingService>();
            Mvx.IoCProvider.RegisterType<INativeAlertDialogService, NativeAlertDialogService>();
        }

        protected override  IEnumerable<Assembly> ValueConverterAssemblies
        {
            get
            {
                var baseAssemblies = base.ValueConverterAssemblies;
                // Adding the assembly that holds BoolToVisibility lets layouts use the converters
                // defined there by name.
                var yourAssemblies = baseAssemblies.Append(typeof(BoolToVisibility).Assembly);

                return yourAssemblies;
            }
        }
  
        protected override  void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            base.FillTargetFactories(registry);
            // Each entry ties a binding name used in layouts to a view type and creates a new
            // binding object for every bound view.
            registry.RegisterCustomBindingFactory<Android.Widget.Button>("HtmlText", (view) => new HtmlBinding(view));
            registry.RegisterCustomBindingFactory<Android.Widget.TextView>("HtmlText", (view) => new HtmlBinding(view));
            registry.RegisterCustomBindingFactory<Android.Widget.EditText>("BackgroundTint", (view) => new BackgroundTintBinding(view));
            // BorderTint targets the Material TextInputLayout wrapper, not the EditText inside it.
            registry.RegisterCustomBindingFactory<Google.Android.Material.TextField.TextInputLayout>("BorderTint", (view) => new BorderTintBinding(view));
            registry.RegisterCustomBindingFactory<Android.Widget.TextView>("TextUnderline", (view) => new TextUnderlineBinding(view));
        }

    }
}

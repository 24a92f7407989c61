/*
 * Wires the patient app into MvvmCross at start-up. Initialize runs the base setup and
 * auto-registers service types, then calls RegisterPlugins, RegisterServices, RegisterViewModels
 * and InitializeNavigation in that order. Each stage resolves what earlier stages registered, so
 * the order carries dependencies. The localization provider exists before any service or view
 * model is built, and services are registered before the view models that take them. Most services
 * and every listed view model are built eagerly and registered as singletons, while a few services
 * are registered as types, so each resolve builds a new instance.
 */
using System;
using System.Linq;
using CommonCore;
using CommonCore.Services.Interface;
using CommonCore.Services.Fingerprint.Interfaces;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using Localization.Patient;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using PatientsCore.Common;
using PatientsCore.Services;
using PatientsCore.Services.Implementation;
using PatientsCore.ViewModels.Implementation;
using PatientsCore.ViewModels.Implementation.AccessPermission;
using PatientsCore.ViewModels.Implementation.HomePage;
using PatientsCore.ViewModels.Implementation.MyAccount;
using PatientsCore.ViewModels.Interface;

namespace PatientsCore
{
    /// <summary>
    /// Patient application class that extends the common core app with patient services, view
    /// models and the start screen.
    /// </summary>
    public class PatientCoreApp : CommonCoreApp
    {
        /// <summary>
        /// Static so that extension helpers such as ToLocalizedName can reach it without the
        /// container; it is assigned in RegisterPlugins.
        /// </summary>
        public static PatientAppLocalizationProvider PatientAppLocalizationProvider { get; set; }

        public override void Initialize()
        {
            base.Initialize();

            AppName = "PatientApp";

            // Scans this assembly for creatable types whose names end in Service and pairs each
            // with its interfaces. The navigation and authentication services are left out because
            // RegisterServices builds them by hand with explicit dependencies.
            var serviceAndImpPairs = CreatableTypes().EndingWith("Service").Except(new System.Type[] { typeof(PatientsNavigationService), }).Except(new[] { typeof(PatientAuthenticationService) }).AsInterfaces();

            var tracer = Mvx.IoCProvider.Resolve<ILogger<PatientCoreApp>>();
            serviceAndImpPairs.ToList().ForEach(s => tracer.Log(LogLevel.Information, "Registered as lazy singleton ==> " + s.ImplementationType.ToString()));
            // Lazy singletons are built on their first resolve, not now, so their own dependencies
            // only need to be registered by then.
            serviceAndImpPairs.RegisterAsLazySingleton();

            // Runs before RegisterServices, so the localization provider is in place before any
            // service or view model is created.
            RegisterPlugins();

            RegisterServices();
            RegisterViewModels();

            InitializeNavigation();
        }

        public override void RegisterPlugins()
        {
            base.RegisterPlugins();

            // The provider wraps the patient string resources and the inherited
            // LocalizationProvider, which it reads after the base call above.
            PatientAppLocalizationProvider = new PatientAppLocalizationProvider(Strings.ResourceManager, LocalizationProvider);

            // One instance goes under both interfaces, so MvvmCross text lookups, patient code and
            // the static property all share one provider.
            Mvx.IoCProvider.RegisterSingleton<IPatientAppLocalizationProvider>(PatientAppLocalizationProvider);
            Mvx.IoCProvider.RegisterSingleton<MvvmCross.Localization.IMvxTextProvider>(PatientAppLocalizationProvider);

        }

        public override void InitializeNavigation()
        {
            // PatientsRootViewModel is the first view model shown when the app starts.
            RegisterAppStart<PatientsRootViewModel>();
        }

        /// <summary>
        /// Registration order matters here because later services take instances created earlier;
        /// for example, the doctors service takes languageService.
        /// </summary>
        public override void RegisterServices()
        {
            // Registered as a type, so each resolve creates a new PatientsGlobalsSettings.
            Mvx.IoCProvider.RegisterType<ICommonGlobalSettings, PatientsGlobalsSettings>();

            // Resolving here builds any lazy singletons from Initialize now. Each must already be
            // registered, or Resolve throws.
            var commonUserDataService = Mvx.IoCProvider.Resolve<ICommonUserDataService>();
            var commonNativeUserPrefrencesService = Mvx.IoCProvider.Resolve<ICommonNativeUserPrefrencesService>();
            var commonNativeTimerService = Mvx.IoCProvider.Resolve<ICommonNativeTimerService>();
            var commonRestService = Mvx.IoCProvider.Resolve<ICommonRestService>();
            var essential = Mvx.IoCProvider.Resolve<IEssentialService>();

            // Built by hand because it is excluded from the scan. Registering it under both the
            // common and patient interfaces makes both resolve to this one object.
            var authSer = new PatientAuthenticationService(commonUserDataService, commonNativeUserPrefrencesService, commonNativeTimerService, commonRestService, essential);
            Mvx.IoCProvider.RegisterSingleton(typeof(ICommonAuthenticationService), authSer);
            Mvx.IoCProvider.RegisterSingleton(typeof(IPatientAuthenticationService), authSer);

            // If the scan already registered the same interface, this later registration takes its
            // place.
            ILanguageService languageService = new LanguageService(Mvx.IoCProvider.Resolve<MvvmCross.Plugin.Messenger.IMvxMessenger>(), Mvx.IoCProvider.Resolve<IPatientUserDataService>());
            Mvx.IoCProvider.RegisterSingleton<ILanguageService>(languageService);
            // The cast requires the common user data service to also implement
            // IPatientUserDataService; otherwise start-up throws InvalidCastException.
            var newsService = new PatientsNewsService(commonRestService, (IPatientUserDataService)commonUserDataService);

            Mvx.IoCProvider.RegisterSingleton(typeof(ICommonNewsService), newsService);

            // Receives the language service instance created above, not a fresh resolve.
            var doctorsAroundMeService = new DoctorsAroundMeService(commonRestService, languageService, essential);
            Mvx.IoCProvider.RegisterSingleton(typeof(IDoctorsAroundMeService), doctorsAroundMeService);

            // Registered as types, so each resolve builds a new instance. RegisterViewModels
            // resolves each once and hands that object to its view models.
            Mvx.IoCProvider.RegisterType<IRegistrationService, RegistrationService>();
            Mvx.IoCProvider.RegisterType<IAccessPermissionService, AccessPermissionService>();

            // Resolves to the same object as authSer, registered above.
            IPatientAuthenticationService authService = Mvx.IoCProvider.Resolve<IPatientAuthenticationService>();
            ILogger<PatientsNavigationService> logger = Mvx.IoCProvider.Resolve<ILogger<PatientsNavigationService>>();
            IMvxViewModelLoader viewModelLoader = Mvx.IoCProvider.Resolve<IMvxViewModelLoader>();
            IMvxViewDispatcher viewDispatcher = Mvx.IoCProvider.Resolve<IMvxViewDispatcher>();
            // The hand-built navigation service receives the view model loader, the dispatcher,
            // the container itself and the messenger.
            Mvx.IoCProvider.RegisterSingleton(typeof(ICommonNavigationService), new PatientsNavigationService(viewModelLoader, authService, logger, viewDispatcher, Mvx.IoCProvider, Mvx.IoCProvider.Resolve<MvvmCross.Plugin.Messenger.IMvxMessenger>()));

            Mvx.IoCProvider.RegisterSingleton(typeof(IMyAccountService), new MyAccountService(commonRestService, commonUserDataService));
            Mvx.IoCProvider.Resolve<ICommonConnectivityService>().StartMonitor();
        }

        /// <summary>
        /// Every view model below is created now and registered as a singleton, so each keeps its
        /// state and later resolves return the same object.
        /// </summary>
        public override void RegisterViewModels()
        {

            // Each dependency is resolved once up front, and the view models receive these exact
            // instances.
            var registrationService = Mvx.IoCProvider.Resolve<IRegistrationService>();
            
            var commonNavigationService = Mvx.IoCProvider.Resolve<ICommonNavigationService>();
            var patientUserDataService = Mvx.IoCProvider.Resolve<IPatientUserDataService>();
            var fingerPrintAvailabilityService = Mvx.IoCProvider.Resolve<ICommonFingerprintAvailabilityService>();
            var patientAuthenticationService = Mvx.IoCProvider.Resolve<IPatientAuthenticationService>();
            var commonDataService = Mvx.IoCProvider.Resolve<ICommonDataService>();
            var patientDataService = Mvx.IoCProvider.Resolve<IPatientDataService>();
            var accessPermissionService = Mvx.IoCProvider.Resolve<IAccessPermissionService>();
            var commonUserDataService = Mvx.IoCProvider.Resolve<ICommonUserDataService>();
            var phoneNumberService = Mvx.IoCProvider.Resolve<IPhoneNumberService>();
            var doctorsAroundMeService = Mvx.IoCProvider.Resolve<IDoctorsAroundMeService>();
            var locationService = Mvx.IoCProvider.Resolve<ILocationService>();
            var myAccountService = Mvx.IoCProvider.Resolve<IMyAccountService>();
            var commonAntibiogramService = Mvx.IoCProvider.Resolve<ICommonAntibiogramService>();
            var commonNewsService = Mvx.IoCProvider.Resolve<ICommonNewsService>();
            var commonGlobalSettings = Mvx.IoCProvider.Resolve<ICommonGlobalSettings>();
            var essential = Mvx.IoCProvider.Resolve<IEssentialService>();

            var fingerprintService = Mvx.IoCProvider.Resolve<CommonCore.Services.Fingerprint.Interfaces.IFingerprintService>();


            Mvx.IoCProvider.RegisterSingleton(typeof(IHomeViewModel), new HomeViewModel(commonNewsService,patientUserDataService));

            Mvx.IoCProvider.RegisterSingleton(typeof(IRegistrationViewModel), new RegistrationViewModel());
            Mvx.IoCProvider.RegisterSingleton(typeof(IRegistrationConfirmationViewModel), new RegistrationConfirmationViewModel(registrationService));
            
            Mvx.IoCProvider.RegisterSingleton(typeof(IChangePhoneNumberViewModel), new ChangePhoneNumberViewModel(phoneNumberService));
            Mvx.IoCProvider.RegisterSingleton(typeof(IChangePhoneNumberConfirmationViewModel), new ChangePhoneNumberConfirmationViewModel(phoneNumberService));
            Mvx.IoCProvider.RegisterSingleton(typeof(IConfirmPhoneNumberViewModel), new ConfirmPhoneNumberViewModel(phoneNumberService));
            Mvx.IoCProvider.RegisterSingleton(typeof(ICommonSettingsViewModel), new SettingsViewModel(patientAuthenticationService));
            // Receives the navigation service resolved above, so RegisterServices has to run
            // before this method.
            Mvx.IoCProvider.RegisterSingleton(typeof(ICommonLoginViewModel), new LoginViewModel(patientUserDataService, patientAuthenticationService, commonNavigationService, commonNewsService, fingerprintService,essential));
            Mvx.IoCProvider.RegisterSingleton(typeof(ICommonLoginMethodViewModel), new CommonLoginMethodViewModel(fingerPrintAvailabilityService,patientUserDataService,essential));
            // Both access permission view models share the one AccessPermissionService instance
            // resolved above, even though its interface is registered as a type.
            Mvx.IoCProvider.RegisterSingleton(typeof(IAccessPermissionViewModel), new AccessPermissionViewModel(accessPermissionService,patientUserDataService));
            Mvx.IoCProvider.RegisterSingleton(typeof(IAccessPermissionChildViewModel), new AccessPermissionChildViewModel(accessPermissionService,patientUserDataService));


            Mvx.IoCProvider.RegisterSingleton(typeof(ICommonGoodByeViewModel), new CommonCore.CommonGoodByeViewModel());
            Mvx.IoCProvider.RegisterSingleton(typeof(ICommonContactViewModel), new CommonCore.CommonContactViewModel());
            Mvx.IoCProvider.RegisterSingleton(typeof(IDoctorsAroundMeViewModel), new DoctorsAroundMeViewModel(doctorsAroundMeService,locationService,essential));

            Mvx.IoCProvider.RegisterSingleton(typeof(ICommonOrdersListViewModel), new OrdersListViewModel(patientDataService,commonNavigationService, essential));
            Mvx.IoCProvider.RegisterSingleton(typeof(ICommonOrderDetailsViewModel), new OrderDetailsViewModel(patientDataService,commonDataService,patientUserDataService,commonNavigationService, commonAntibiogramService,essential));
            Mvx.IoCProvider.RegisterSingleton(typeof(ICommonEmptyScreenViewModel), new CommonEmptyScreenViewModel());

            Mvx.IoCProvider.RegisterSingleton(typeof(IMyAccountDetailsViewModel), new MyAccountDetailsViewModel(myAccountService,phoneNumberService));
            Mvx.IoCProvider.RegisterSingleton(typeof(IMyAccountSettingsViewModel), new MyAccountSettingsViewModel(myAccountService));

            Mvx.IoCProvider.RegisterSingleton(typeof(IDoctorsAroundMeDetailsViewModel), new DoctorsAroundMeDetailsViewModel(locationService,essential));

            Mvx.IoCProvider.RegisterSingleton(typeof(IPatientsListViewModel), new PatientsListViewModel(myAccountService));
            // commonGlobalSettings is a fresh PatientsGlobalsSettings from its type registration,
            // and this singleton view model keeps it.
            Mvx.IoCProvider.RegisterSingleton(typeof(ICommonResultHistoryViewModel), new CommonResultHistoryViewModel(commonDataService, commonUserDataService, commonGlobalSettings));
            Mvx.IoCProvider.RegisterSingleton(typeof(ICommonAllAnalysisViewModel), new CommonCore.ViewModels.Implementation.CommonAllAnalysesViewModel(commonDataService, commonNavigationService,commonAntibiogramService));
            Mvx.IoCProvider.RegisterSingleton(typeof(ICommonDocumentsViewModel), new CommonCore.CommonDocumentsViewModel(commonUserDataService));
        }
    }
}

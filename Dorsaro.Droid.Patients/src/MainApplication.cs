/*
 * Starts the patient Android app by pairing the application class with a Setup that configures
 * MvvmCross for the patient core app. Setup builds the view presenter and registers that same
 * instance for ICurrentViewModePresenter, adds one view-model-to-view mapping on top of the base
 * lookup, and registers the result-history dialog and location service early. Once the rest of the
 * setup has run, it settles the app language, preferring a stored choice, then the device UI
 * language, then English.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using CommonCore;
using MvvmCross;
using MvvmCross.IoC;
using PatientsCore;
using Dorsaro.Droid.Common.Init;
using Dorsaro.Droid.Patients;
using CommonCore.Services.Interface;
using MvvmCross.Core;
using MvvmCross.Localization;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Views;
using Dorsaro.Droid.Common;
using Dorsaro.Droid.Common.Views.OrderDetails.Modals.ResultHistory;
using Dorsaro.Droid.Patients.Presenter;
using Dorsaro.Droid.Patients.Views.GoodByeView;
using Dorsaro.Droid.Patients.Views.OrderDetails;
using PatientsCore.Services;
using Dorsaro.Droid.Patients.Services;
using System;
using System.Collections.Generic;
using System.Globalization;
using App = Android.App.Application;

namespace Dorsaro.Droid.Patients
{
    [Application]
    public class MainApplication : VApplication<Setup, PatientCoreApp>
    {
        /// <summary>
        /// Runtime constructor that Android uses to wrap the native application object, passed
        /// straight to the base class.
        /// </summary>
        public MainApplication(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public class Setup : VSetup<PatientCoreApp>
    {
        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            var presenter = new PatientPresenter(AndroidViewAssemblies);
            // Registering the instance the framework uses, rather than a new type, means every
            // resolver of ICurrentViewModePresenter gets this one presenter.
            Mvx.IoCProvider.RegisterSingleton<ICurrentViewModePresenter>(presenter);
            return presenter;
        }

        protected override IMvxViewsContainer InitializeViewLookup(IDictionary<Type, Type> viewModelViewLookup,
            IMvxIoCProvider iocProvider)
        {
            var container = base.InitializeViewLookup(viewModelViewLookup, iocProvider);

            // The null-conditional skips the mapping when the base returns no container, and that
            // null is then returned unchanged.
            container?.Add(typeof(CommonGoodByeViewModel), typeof(GoodByeView));

            return container;
        }

        protected override void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
            base.InitializeFirstChance(iocProvider);
            // Added after the base registrations so these platform implementations are known
            // before later setup steps resolve them.
            iocProvider.RegisterType<IResultHistoryDialog, ResultHistoryDialog>();
            iocProvider.RegisterType<ILocationService, LocationService>();
        }

        protected override void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
            base.InitializeLastChance(iocProvider);
            // Runs after the base last-chance step, so the language service is resolvable here.
            var languageServce = iocProvider.Resolve<ILanguageService>();
            var language = languageServce.GetLanguage();
            // Undefined means no language is stored; the device UI culture is tried instead,
            // taking only its two-letter code, so a culture such as "fr-CA" is looked up as "fr".
            if (language == CommonLanguages.Undefined) {
                var culture = CultureInfo.CurrentUICulture;
                var langCode = culture.TwoLetterISOLanguageName;
                var determinedLanguage = CommonLanguagesMethodHelpers.FromCultureInfo(langCode);
                // A device language the helper cannot map falls back to English, so a language is
                // always set.
                if (determinedLanguage == CommonLanguages.Undefined) {
                    languageServce.ChangeLanguage(CommonLanguages.English);
                }
                else {
                    languageServce.ChangeLanguage(determinedLanguage);
                }
            }
            else {
                // A stored language is applied again on each startup.
                languageServce.ChangeLanguage(language);
            }
            // Reads the language back from the service after the change, so the log shows what the
            // service holds.
            Android.Util.Log.Debug("Dorsaro", "[Setup] Language is " + languageServce.GetLanguage());
        }
    }
}

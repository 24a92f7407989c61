/*
 * Base for patient screens that take a navigation parameter of class type TParam. The indexer
 * looks texts up only in the patient localization provider, with no fallback to the common
 * provider. GoHome goes to the home screen through the common navigation service, and a language
 * change re-raises every property so bound texts refresh.
 */
using CommonCore;
using CommonCore.Messages;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Implementation;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using System.Threading.Tasks;

namespace PatientsCore
{
    public abstract class PatientBaseViewModel<TParam> : CommonBaseViewModel<TParam> where TParam : class
    {
        public PatientBaseViewModel()
        {
        }

        public override string this[string index] => PatientCoreApp.PatientAppLocalizationProvider.GetText(index);

        public void GoHome()
        {
            var commonNavigationService = Mvx.IoCProvider.Resolve<ICommonNavigationService>();

            // Clears the skip flag first so that the GoHome call that follows takes effect.
            commonNavigationService.SkipGoHome(false);
            commonNavigationService.GoHome(null);
        }

        public override async Task OnLanguageChangedAsync(LanguageChangedMessage obj)
        {
            await RaiseAllPropertiesChanged();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}

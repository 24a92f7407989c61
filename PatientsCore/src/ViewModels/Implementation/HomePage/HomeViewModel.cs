/*
 * Backs the patient home screen. It holds the news list shown to the user, builds the grid of menu
 * tiles, and exposes commands that navigate to other screens, open a news item or log out. Prepare
 * fills the news from what the news service already holds. Each OnNavigatedTo rebuilds the menu
 * and awaits a fresh news request before clearing IsBusy, and it is rerun after a language change
 * while a user is authenticated. Every change to the news goes through the NewsList setter, which
 * keeps AnyNewsAvailable in step and raises change notices for both properties.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CommonCore;
using CommonCore.Messages;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Implementation.HomePage;
using CommonCore.ViewModels.Interface;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Commands;
using PatientsCore.ViewModels.Implementation.AccessPermission;
using PatientsCore.ViewModels.Interface;

namespace PatientsCore.ViewModels.Implementation.HomePage
{
    public class HomeViewModel : PatientBaseViewModel, IHomeViewModel
    {
        private readonly ICommonNewsService _newsService;
        /// <summary>
        /// Used only by OpenNews, to record which news item ids the user has opened.
        /// </summary>
        private readonly IPatientUserDataService _patientUserDataService;

        private List<NewsResponse> _newsList;
        private bool _anyNewsAvailable;

        public HomeViewModel(
            ICommonNewsService newsService,
            IPatientUserDataService patientUserDataService)
        {
            _newsService = newsService;
            _patientUserDataService = patientUserDataService;
        }

        public override void Prepare()
        {
            base.Prepare();
            // Takes whatever news the service already holds, so the screen has content before
            // UpdateNewsListCommand requests a fresh list in OnNavigatedTo.
            NewsList = _newsService.GetNewsAlreadyRequested();
        }

        public override string ScreenName => "Home_Page";

        public List<HomeGridModel> MenuList { get; set; }

        public List<NewsResponse> NewsList
        {
            get => _newsList;
            set
            {
                _newsList = value;
                // Null and an empty list both count as no news. For example, assigning a list of 3
                // items sets the flag true, while assigning null or an empty list sets it false.
                if (_newsList == null || _newsList.Count == 0)
                {
                    _anyNewsAvailable = false;
                }
                else
                {
                    _anyNewsAvailable = true;
                }
                RaisePropertyChanged(nameof(NewsList));
                // The flag is derived here, so its change notice is raised from this setter
                // together with the list's own.
                RaisePropertyChanged(nameof(AnyNewsAvailable));
            }
        }

        public bool AnyNewsAvailable
        {
            get => _anyNewsAvailable;
            set => _anyNewsAvailable = value;
        }

        /// <summary>
        /// Backing field for a command built on first access and then cached, so every binding gets
        /// the same instance; the same ??= pattern is used for each command below.
        /// </summary>
        private IMvxAsyncCommand _updateNewsListCommand;

        public IMvxAsyncCommand UpdateNewsListCommand
        {
            get
            {
                _updateNewsListCommand ??= new MvxAsyncCommand(async () =>
                {
                    await _newsService.RequestNewsAsync();
                    // Reads the list back from the service once the request has completed, and
                    // assigning through the NewsList setter also refreshes AnyNewsAvailable.
                    NewsList = _newsService.GetNewsAlreadyRequested();
                });
                return _updateNewsListCommand;
            }
        }

        private IMvxAsyncCommand _navigateToDoctorsList;
        public IMvxAsyncCommand NavigateToDoctorsList
        {
            get
            {
                _navigateToDoctorsList ??= new MvxAsyncCommand(async () =>
                {
                    var isAnyDoctors = Mvx.IoCProvider.Resolve<ICommonNavigationService>().FromHomePageNavigationAsync();
                    // When the awaited result of the home page navigation call is false, the
                    // command falls back to the access permission screen; when it is true, nothing
                    // more happens here.
                    if (!await isAnyDoctors)
                    {
                        await NavigationService.Navigate<AccessPermissionViewModel>();
                    }
                });
                return _navigateToDoctorsList;
            }
        }

        private IMvxAsyncCommand _navigateToAccessPermission;

        public IMvxAsyncCommand NavigateToAccessPermission
        {
            get
            {
                _navigateToAccessPermission ??= new MvxAsyncCommand(async () =>
                {
                    // Resolved from the IoC container and navigated to as an instance, unlike the
                    // fallback above, which navigates by view model type.
                    var accessPermissionsViewModel = Mvx.IoCProvider.Resolve<IAccessPermissionViewModel>();
                    await NavigationService.Navigate(accessPermissionsViewModel);
                });

                return _navigateToAccessPermission;
            }
        }

        private IMvxAsyncCommand _navigateToFindMyDoctor;

        public IMvxAsyncCommand NavigateToFindMyDoctor
        {
            get
            {
                _navigateToFindMyDoctor ??= new MvxAsyncCommand(async () =>
                {
                    var doctorsAroundMeViewModel = Mvx.IoCProvider.Resolve<IDoctorsAroundMeViewModel>();
                    await NavigationService.Navigate(doctorsAroundMeViewModel);
                });

                return _navigateToFindMyDoctor;
            }
        }

        private IMvxAsyncCommand _navigateToSettings;

        public IMvxAsyncCommand NavigateToSettings
        {
            get
            {
                _navigateToSettings ??= new MvxAsyncCommand(async () =>
                {
                    var settingsViewModel = Mvx.IoCProvider.Resolve<ICommonSettingsViewModel>();
                    await NavigationService.Navigate(settingsViewModel);
                });

                return _navigateToSettings;
            }
        }

        private IMvxAsyncCommand _navigateToMyAccount;

        public IMvxAsyncCommand NavigateToMyAccount
        {
            get
            {
                _navigateToMyAccount ??= new MvxAsyncCommand(async () =>
                {
                    var myAccountViewModel = Mvx.IoCProvider.Resolve<IMyAccountDetailsViewModel>();
                    await NavigationService.Navigate(myAccountViewModel);
                });

                return _navigateToMyAccount;
            }
        }

        private IMvxAsyncCommand _navigateToAboutDorsaro;

        public IMvxAsyncCommand NavigateToAboutDorsaro
        {
            get
            {
                // The body is synchronous and returns Task.CompletedTask, so the command completes
                // as soon as the page has been asked to show.
                _navigateToAboutDorsaro ??= new MvxAsyncCommand(() =>
                {
                    // Any exception from looking up the texts or showing the page is logged and
                    // does not propagate out of the command.
                    try
                    {
                        // The URL key comes from the common localization provider and the title
                        // from the patient one.
                        var urlKey = CommonCoreApp.LocalizationProvider.GetText("", "URLLink", "MyDorsaroInfo");
                        var title = PatientCoreApp.PatientAppLocalizationProvider.GetText(
                            "", "SidebarViewModel" ,"AboutDorsaro");
                        URLHelper.ShowPage(urlKey, title);
                    }
                    catch (Exception e)
                    {
                        Logger.LogError(e.Message);
                    }

                    return Task.CompletedTask;

                });

                return _navigateToAboutDorsaro;
            }
        }

        private IMvxAsyncCommand _navigateToContactFaq;

        public IMvxAsyncCommand NavigateToContactFaq
        {
            get
            {
                _navigateToContactFaq ??= new MvxAsyncCommand(async () =>
                {
                    var contactFaqViewModel = Mvx.IoCProvider.Resolve<ICommonContactViewModel>();
                    await NavigationService.Navigate(contactFaqViewModel);
                });

                return _navigateToContactFaq;
            }
        }


        private IMvxAsyncCommand _logOut;

        public IMvxAsyncCommand LogOut
        {
            get
            {
                _logOut ??= new MvxAsyncCommand(async () =>
                {
                    // The patient-side logout runs first, then the common authentication logout,
                    // and the goodbye screen opens only after both.
                    Mvx.IoCProvider.Resolve<IPatientAuthenticationService>().Logout();

                    // The values are Funcs, so the goodbye screen resolves the title and body text
                    // when it calls them, not when this dictionary is built.
                    var parameter = new Dictionary<string, Func<string>>
                    {
                        {"Title",
                            () => CommonCoreApp.LocalizationProvider.GetText("", "CommonGoodByeViewModel", "Title")},
                        {"Message",
                            () => CommonCoreApp.LocalizationProvider.GetText("", "CommonGoodByeViewModel", "Body")}
                    };

                    Mvx.IoCProvider.Resolve<ICommonAuthenticationService>().Logout();
                    await NavigationService.Navigate<CommonGoodByeViewModel, IDictionary<string, Func<string>>>(parameter);

                });

                return _logOut;
            }
        }

        private IMvxAsyncCommand<NewsResponse> _openNews;

        public IMvxAsyncCommand<NewsResponse> OpenNews
        {
            get
            {
                _openNews ??= new MvxAsyncCommand<NewsResponse>(news =>
                {
                    // The body runs on a thread-pool thread. A null news item is passed on as null
                    // title, URL and id through the null-conditional reads.
                    return Task.Run(async () =>
                    {
                        // The same click is reported twice: to the app's AnalyticsService here,
                        // and to App Center Analytics directly below.
                        AnalyticsService.ReportEvent("news_item_clicked");
                        AnalyticsService.ReportComplexEvent("news_item_clicked_with_details", news?.NewsAppTitle);
                        var complexEvent = new Dictionary<string, string>
                        {
                            {"news_item_clicked_with_details", news?.NewsAppTitle}
                        };

                        Microsoft.AppCenter.Analytics.Analytics.TrackEvent("news_item_clicked");
                        Microsoft.AppCenter.Analytics.Analytics.TrackEvent("news_item_clicked_with_details", complexEvent);
                        IDictionary<string, string> parameters = new Dictionary<string, string>
                        {
                            { "UrlKey",news?.Url }
                        };

                        // Opens the news URL in a modal, keyed as UrlKey, and awaits it before the
                        // item is marked as seen.
                        await NavigationService.Navigate<ModalViewModal, IDictionary<string, string>>(parameters);
                        // Records the item's id as seen, then reassigns the list from the service
                        // so bindings are notified again.
                        _patientUserDataService.AddSeenNewsIdList(news?.Uuid);
                        NewsList = _newsService.GetNewsAlreadyRequested();
                    });
                });
                return _openNews;
            }
        }

        public override async Task OnLanguageChangedAsync(LanguageChangedMessage obj)
        {
            // The menu and news are rebuilt only while a user is authenticated; base handling runs
            // afterwards in either case.
            if(Mvx.IoCProvider.Resolve<ICommonAuthenticationService>().IsCurrentUserAuthenticated)
                OnNavigatedTo();
            await base.OnLanguageChangedAsync(obj);
        }

        public override async void OnNavigatedTo()
        {
            // IsBusy stays true from the menu rebuild until the news request has been awaited.
            IsBusy = true;

            GetHomepageMenuItems();
            await UpdateNewsListCommand.ExecuteAsync();

            base.OnNavigatedTo();
            IsBusy = false;
        }

        private void GetHomepageMenuItems()
        {
            // The menu is rebuilt on every call. Each tile pairs a command with a Func for its
            // label, so the text is looked up whenever the view evaluates it, in the current
            // language.
            MenuList = new List<HomeGridModel>
            {
                new () {
                    Action = NavigateToMyAccount,
                    Type = HomeGridElements.MyAccount,
                    NameFunc = () => CommonCoreApp.LocalizationProvider.GetText("", "SidebarViewModel" ,"MyAccount")
                },
                new () {
                    Action = NavigateToAccessPermission,
                    Type = HomeGridElements.AccessPermissions,
                    NameFunc = () => PatientCoreApp.PatientAppLocalizationProvider.GetText("", "AccessPermissionViewModel" ,"Title")
                },
                new () {
                    Action = NavigateToSettings,
                    Type = HomeGridElements.Settings,
                    NameFunc = () => CommonCoreApp.LocalizationProvider.GetText("", "SidebarViewModel", "Settings")
                },
                new () {
                    Action = NavigateToFindMyDoctor,
                    Type = HomeGridElements.FindDoctor,
                    NameFunc = () => CommonCoreApp.LocalizationProvider.GetText("", "SidebarViewModel", "FindMyDoctor")
                },
                new () {
                    Action = NavigateToContactFaq,
                    Type = HomeGridElements.ContactFaq,
                    NameFunc = () => CommonCoreApp.LocalizationProvider.GetText("", "SidebarViewModel", "ContactFaq")
                },
                new () {
                    Action = NavigateToAboutDorsaro,
                    Type = HomeGridElements.AboutDorsaro,
                    NameFunc = () => CommonCoreApp.LocalizationProvider.GetText("", "SidebarViewModel" ,"AboutDorsaro")
                }
            };
        }
    }
}

/*
 * Logs an account in through LogInAndGoHome, then works home, a news article, the patients list
 * and the paged orders list through their widgets, checking against app.BackendState. Changes to
 * BackendState are always made while holding a lock on it. Screens are found either as the
 * presenter's current view model (Shown<T>) or as fragments of the current activity. Non-public
 * Android properties, such as a dialog's content view or a WebView's extra headers, are read by
 * reflection through Internal. Row text is the visible TextViews found depth-first and joined with
 * " | ".
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using AndroidX.ViewPager2.Widget;
using CommonCore;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using Dorsaro.Droid.Common.Dialogs;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Patients.Views;
using Dorsaro.Droid.Patients.Views.Home;
using Dorsaro.Droid.Patients.Views.Modal;
using Dorsaro.Droid.Patients.Views.OrdersListView;
using Dorsaro.Droid.Patients.Views.PatientsList;
using MvvmCross;
using PatientsCore;
using PatientsCore.ViewModels.Implementation;
using PatientsCore.ViewModels.Interface;
using Xunit;
using CommonResource = Dorsaro.Droid.Common.Resource;
using PatientsResource = Dorsaro.Droid.Patients.Resource;

namespace Dorsaro.Tests
{
    // Home with its news, a news article, the way from home to the results, the patients list and
    // the paged orders list, in the started app against the backend stand-in, as the views drive them.
    [Collection("App")]
    public class HomeJobsTests
    {
        /// <summary>
        /// Credentials of the two accounts used: the first has access to further patients, the
        /// second only to his own results.
        /// </summary>
        private const string Anna = "anna.muster@example.ch";
        private const string AnnaPassword = "Labor2024!";
        private const string Beat = "beat.beispiel@example.ch";
        private const string BeatPassword = "Beispiel#2024";

        [Fact]
        public async Task HomeShowsTheMenuAndTheCurrentNewsNewestFirst()
        {
            using var app = new AppHarness();
            var home = await LogInAndGoHome(app, Anna, AnnaPassword);

            // Waits until the view model's news list is filled.
            var news = AppHarness.OnMainThreadWhenFound(() => home.NewsList is { Count: > 0 } list ? list : null);
            // The expired flu campaign and the item without an expiry date are left out.
            Assert.Equal(new[] { "Ihre Befunde als PDF", "Neue Öffnungszeiten der Probenannahme" }, news.Select(n => n.NewsAppTitle));
            // The pager has to hold exactly the two current news items.
            var pager = AppHarness.OnMainThreadWhenFound(() => home.View.FindViewById<ViewPager2>(PatientsResource.Id.statusIndicatorsVp) is { Adapter.ItemCount: 2 } vp ? vp : null);
            Assert.Equal(ViewStates.Visible, AppHarness.OnMainThread(() => pager.Visibility));
            // Waits until all six tiles are attached, then compares their text with MenuList's
            // names in order.
            var tiles = AppHarness.OnMainThreadWhenFound(() => home.View.FindViewById<RecyclerView>(PatientsResource.Id.HomeRecyclerView) is { ChildCount: 6 } grid ? grid : null);
            Assert.Equal(home.ViewModel.MenuList.Select(m => m.Name), AppHarness.OnMainThread(() => Enumerable.Range(0, 6).Select(i => Text(tiles.GetChildAt(i))).ToList()));

            // The last tile, "about", opens its page through URLHelper.ShowPage.
            AppHarness.OnMainThread(() => tiles.GetChildAt(5).PerformClick());
            // The last ModalView fragment with a view; its view model must be the presenter's
            // current one.
            var modal = AppHarness.OnMainThreadWhenFound(() => Fragments().OfType<ModalView>().LastOrDefault(v => v.View != null));
            Assert.Same(Shown<ModalViewModal>(), modal.ViewModel);
        }

        [Fact]
        public async Task OpeningANewsArticleShowsItWithTheAppsCredentialsAndPutsItLast()
        {
            using var app = new AppHarness();
            var home = await LogInAndGoHome(app, Anna, AnnaPassword);
            var pager = AppHarness.OnMainThreadWhenFound(() => home.View.FindViewById<ViewPager2>(PatientsResource.Id.statusIndicatorsVp) is { Adapter.ItemCount: 2 } vp ? vp : null);

            // The pager shows the first news card; the user taps it.
            var card = AppHarness.OnMainThreadWhenFound(() => pager.FindViewById(CommonResource.Id.carouselCard));
            // The first card shows the newest news item.
            Assert.Equal("Ihre Befunde als PDF", AppHarness.OnMainThread(() => card.FindViewById<TextView>(CommonResource.Id.carouselTitle).Text));
            AppHarness.OnMainThread(() => card.PerformClick());

            var dialog = AppHarness.OnMainThreadWhenFound(() => Fragments().OfType<WebViewAlertDialog>().SingleOrDefault(d => d.Dialog?.IsShowing == true));
            // Dialog.ContentView is non-public, so the WebView is reached by reflection.
            var webView = (WebView)Internal(dialog.Dialog, typeof(Dialog), "ContentView");
            var request = new HttpRequestMessage(HttpMethod.Get, webView.Url);
            // The Authorization value the WebView sends is copied from its non-public header
            // dictionary, so this request is authorized the same way.
            request.Headers.TryAddWithoutValidation("Authorization", ((IDictionary<string, string>)Internal(webView, typeof(WebView), "Headers"))["Authorization"]);
            // EnsureSuccessStatusCode throws on any status outside 2xx, so an article that is
            // refused or missing fails the test.
            var article = await (await new HttpClient().SendAsync(request)).EnsureSuccessStatusCode().Content.ReadAsStringAsync();
            Assert.Contains("Ihre Befunde als PDF", article);

            // Reloading after the article was opened puts it at the end of the list.
            await home.ViewModel.UpdateNewsListCommand.ExecuteAsync();
            Assert.Equal("Ihre Befunde als PDF", home.ViewModel.NewsList.Last().NewsAppTitle);
            // The pager's first page now shows the news that moved to the front.
            AppHarness.OnMainThreadWhenFound(() => pager.FindViewById(CommonResource.Id.carouselCard)?.FindViewById<TextView>(CommonResource.Id.carouselTitle) is { Text: "Neue Öffnungszeiten der Probenannahme" } title ? title : null);
        }

        [Fact]
        public async Task APatientWithAChildGetsThePatientsListWhichRefreshesAndAddsAChild()
        {
            using var app = new AppHarness();
            var home = await LogInAndGoHome(app, Anna, AnnaPassword);

            await home.ViewModel.NavigateToDoctorsList.ExecuteAsync();

            var list = PatientsRows();
            Assert.Contains(AppHarness.OnMainThread(() => Rows(list)), r => r.Contains("Anna"));
            // A refresh whose details can't be had (a grant to an unknown patient) still ends.
            lock (app.BackendState)
            {
                // A grant whose VIO the backend has no patient for, so fetching details for it
                // cannot succeed.
                app.BackendState.Accounts.Single(a => a.Email == Anna).Grants.Add(new BackendStandIn.Grant { Vio = "99999999", Doctor = "D100" });
            }
            // The pull-to-refresh layout of the last patients-list fragment.
            var swipe = AppHarness.OnMainThread(() => Fragments().OfType<PatientsListView>().Last().View.FindViewById<SwipeRefreshLayout>(PatientsResource.Id.common_swipe_list_view_swiperefreshlayout));
            AppHarness.OnMainThread(() => { swipe.PerformRefresh(); return 0; });
            // Refreshing turning false shows that the refresh ended even though one patient's
            // details failed.
            AppHarness.OnMainThreadWhenFound(() => !swipe.Refreshing ? swipe : null);
            // A new access permission (to her son's results) shows after pulling the list down.
            lock (app.BackendState)
            {
                // The unknown grant is removed first, so the next refresh only adds the new one.
                app.BackendState.Accounts.Single(a => a.Email == Anna).Grants.RemoveAll(g => g.Vio == "99999999");
                app.BackendState.Accounts.Single(a => a.Email == Anna).Grants.Add(new BackendStandIn.Grant { Vio = "70010003", Doctor = "D100" });
            }
            AppHarness.OnMainThread(() => { swipe.PerformRefresh(); return 0; });
            // The refresh must have ended and the new child must be among the rows.
            AppHarness.OnMainThreadWhenFound(() => !swipe.Refreshing && Rows(list).Any(r => r.Contains("Noah")) ? list : null);

            // The last Button in the list opens adding a child; Shown then waits for that view
            // model.
            AppHarness.OnMainThread(() => { All<Button>(list).Last().PerformClick(); return 0; });
            Shown<IAccessPermissionChildViewModel>();
        }

        [Fact]
        public async Task APatientWithoutChildrenGetsHisOrdersAndWithNoneYetTheEmptyScreen()
        {
            // Two separate app starts: first with the account's grants, then with them cleared
            // before login.
            using (var app = new AppHarness())
            {
                var home = await LogInAndGoHome(app, Beat, BeatPassword);
                await home.ViewModel.NavigateToDoctorsList.ExecuteAsync();
                // PatientName comes as surname, comma, first name.
                Assert.Equal("Beispiel, Beat", Shown<OrdersListViewModel>().PatientName);
            }

            using (var app = new AppHarness())
            {
                lock (app.BackendState)
                {
                    // With no grants left, results lead to the empty screen instead of an orders
                    // list.
                    app.BackendState.Accounts.Single(a => a.Email == Beat).Grants.Clear();
                }
                var home = await LogInAndGoHome(app, Beat, BeatPassword);
                await home.ViewModel.NavigateToDoctorsList.ExecuteAsync();
                Shown<CommonEmptyScreenViewModel>();
            }
        }

        [Fact]
        public async Task TheOrdersListPagesOnAtItsEndRefreshesToTheFirstPageAndOpensAnOrder()
        {
            using var app = new AppHarness();
            var home = await LogInAndGoHome(app, Anna, AnnaPassword);
            await home.ViewModel.NavigateToDoctorsList.ExecuteAsync();
            var patients = PatientsRows();
            AppHarness.OnMainThread(() => Enumerable.Range(0, patients.ChildCount).Select(patients.GetChildAt).First(r => Text(r).Contains("Anna")).PerformClick());
            var view = AppHarness.OnMainThreadWhenFound(() => Fragments().OfType<OrdersListView>().LastOrDefault(v => v.View != null));
            var list = AppHarness.OnMainThread(() => view.View.FindViewById<RecyclerView>(CommonResource.Id.common_card_recycler_view_list));
            var orders = Shown<OrdersListViewModel>();

            // The header and the first page of 50; reaching the end loads the other 4, pulling the
            // list down starts again at the first page.
            ShownRows(list, 51);
            AppHarness.OnMainThread(() => { view.OrdersListViewManager.GetMoreOrdersCommand.Execute(null); return 0; });
            ShownRows(list, 55);
            AppHarness.OnMainThread(() => { view.View.FindViewById<SwipeRefreshLayout>(CommonResource.Id.common_swipe_list_view_swiperefreshlayout).PerformRefresh(); return 0; });
            // Refreshing drops back to the header plus the first page.
            ShownRows(list, 51);
            AppHarness.OnMainThread(() => { view.OrdersListViewManager.GetMoreOrdersCommand.Execute(null); return 0; });
            ShownRows(list, 55);

            // Child 54 is the 54th order after the header, the last one loaded.
            AppHarness.OnMainThread(() => list.GetChildAt(54).PerformClick());
            var details = (CommonOrderDetailsViewModel)Shown<ICommonOrderDetailsViewModel>();
            // The details must be those of the list's last order, by request number.
            Assert.Equal(orders.Orders.Last().OrderItem.RequestNumber, details.OrderDetailRequestNumber);
        }

        [Fact]
        public async Task MyResultsOnHomeLeadToThePatientsAndBackFromAnOrderStepByStepToTheListWhereTheNextPatientGetsHerOwnOrders()
        {
            using var app = new AppHarness();
            var home = await LogInAndGoHome(app, Anna, AnnaPassword);
            // The home screen's my-orders button leads to the patients list.
            AppHarness.OnMainThread(() => home.View.FindViewById(PatientsResource.Id.homeMyOrdersButton).PerformClick());
            TapPatient("Anna");
            // Her first page of orders, below the header.
            var orders = AppHarness.OnMainThreadWhenFound(() => OnlyScreen<OrdersListView>()?.View.FindViewById<RecyclerView>(CommonResource.Id.common_card_recycler_view_list) is { ChildCount: 51 } list ? list : null);
            AppHarness.OnMainThread(() => orders.GetChildAt(1).PerformClick());
            AppHarness.OnMainThreadWhenFound(() => OnlyScreen<Dorsaro.Droid.Patients.Views.OrderDetails.OrderDetailsView>());

            // Each Back leaves one screen; OnlyScreen confirms which one is then alone.
            Back();
            AppHarness.OnMainThreadWhenFound(() => OnlyScreen<OrdersListView>());
            Back();
            AppHarness.OnMainThreadWhenFound(() => OnlyScreen<PatientsListView>());

            TapPatient("Lena");
            var lena = AppHarness.OnMainThreadWhenFound(() => OnlyScreen<OrdersListView>()?.ViewModel is OrdersListViewModel { Orders: not null } shown ? shown : null);
            Assert.Equal("Muster, Lena", lena.PatientName);
            // Request numbers of every backend order with this Vio.
            var hers = app.BackendState.Orders.Where(o => o.Vio == "70010002").Select(o => o.RequestNumber).ToList();
            // NotEmpty keeps Assert.All from passing on an empty list.
            Assert.NotEmpty(lena.Orders);
            Assert.All(lena.Orders, o => Assert.Contains(o.OrderItem.RequestNumber, hers));
        }

        private static void TapPatient(string name)
        {
            var patients = PatientsRows();
            AppHarness.OnMainThread(() => Enumerable.Range(0, patients.ChildCount).Select(patients.GetChildAt).First(r => Text(r).Contains(name)).PerformClick());
        }

        private static void Back() => AppHarness.OnMainThread(() => { VApplicationServices.CurrentActivity.OnBackPressed(); return 0; });

        // The screen's fragment when it is the only one shown in the root view's content frame.
        private static T OnlyScreen<T>()
            where T : Fragment
        {
            // Only fragments whose view sits directly in the content frame count as screens;
            // dialogs are not in it.
            var screens = Fragments().Where(f => f.View?.Parent is View frame && frame.Id == CommonResource.Id.content_frame).ToList();
            // Two screens at once, as happens mid-transition, give null, so the wait goes on.
            return screens.Count == 1 ? screens[0] as T : null;
        }

        private static async Task<HomeView> LogInAndGoHome(AppHarness app, string email, string password)
        {
            AppHarness.OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity is PatientRootView view && view.Application == app.Application && view.ViewModel != null ? view : null);
            // The login screen's view model, cast to the concrete type AppHarness.LogIn takes.
            var login = (LoginViewModel)Shown<ICommonLoginViewModel>();
            // The patient reads German (the German news hold the item without an expiry date), and
            // her phone number is confirmed, so logging in leads home.
            Mvx.IoCProvider.Resolve<IPatientUserDataService>().UpdateLanguage(CommonLanguages.German);
            // The flag is set before login, so logging in leads home.
            lock (app.BackendState)
            {
                app.BackendState.Accounts.Single(a => a.Email == email).MobileVerified = true;
            }
            await AppHarness.LogIn(login, email, password);
            // Home's view model must be current before its fragment is looked up.
            Shown<PatientsCore.ViewModels.Implementation.HomePage.HomeViewModel>();
            return AppHarness.OnMainThreadWhenFound(() => Fragments().OfType<HomeView>().LastOrDefault(v => v.View != null));
        }

        private static RecyclerView PatientsRows() =>
            AppHarness.OnMainThreadWhenFound(() => Fragments().OfType<PatientsListView>().Select(f => f.View?.FindViewById<RecyclerView>(PatientsResource.Id.common_swipe_recyclerview)).FirstOrDefault(list => list != null && Rows(list).Any(r => r.Contains("Lena"))));

        /// <summary>
        /// Waits until exactly count rows are attached to the list.
        /// </summary>
        private static void ShownRows(RecyclerView list, int count) => AppHarness.OnMainThreadWhenFound(() => list.ChildCount == count ? list : null);

        private static T Shown<T>()
            where T : class
        {
            return AppHarness.OnMainThreadWhenFound(() => Mvx.IoCProvider.Resolve<ICurrentViewModePresenter>().CurrentViewModel as T);
        }

        private static IEnumerable<Fragment> Fragments() => ((FragmentActivity)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments;

        /// <summary>
        /// Reads a non-public instance property declared on type; a name it does not have makes
        /// GetProperty return null, and the GetValue call then throws.
        /// </summary>
        private static object Internal(object owner, System.Type type, string property) =>
            type.GetProperty(property, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        private static List<string> Rows(RecyclerView list) => Enumerable.Range(0, list.ChildCount).Select(i => Text(list.GetChildAt(i))).ToList();

        /// <summary>
        /// Only visible TextViews count, including Buttons, in depth-first order.
        /// </summary>
        private static string Text(View view) => string.Join(" | ", All<TextView>(view).Where(t => t.Visibility == ViewStates.Visible).Select(t => t.Text));

        private static IEnumerable<T> All<T>(View view)
            where T : View
        {
            // Pre-order: the view before its children.
            if (view is T found)
                yield return found;
            if (view is ViewGroup group)
            {
                for (var i = 0; i < group.ChildCount; i++)
                {
                    foreach (var child in All<T>(group.GetChildAt(i)))
                        yield return child;
                }
            }
        }
    }
}

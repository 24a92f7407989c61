/*
 * Checks the orders list, an order's results, a result's history dialog and the all-analyses
 * screen by the text their views show, after OpenOrdersList logs in, goes from home and picks the
 * patient. Rows and buttons are then tapped with PerformClick on the main thread. Each row becomes
 * one string: its visible TextViews, found depth-first, joined with " | ", so assertions look for
 * substrings. Shown takes the last fragment of a type and waits until its RecyclerView holds a row
 * matching the predicate, which covers rows being bound after the fragment appears.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.FloatingActionButton;
using CommonCore;
using CommonCore.Services.Interface;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Common.Views.OrderDetails.Modals;
using Dorsaro.Droid.Patients.Views;
using Dorsaro.Droid.Patients.Views.AllAnalyses;
using Dorsaro.Droid.Patients.Views.OrderDetails;
using Dorsaro.Droid.Patients.Views.OrdersListView;
using Dorsaro.Droid.Patients.Views.PdfView;
using MvvmCross;
using PatientsCore;
using PatientsCore.ViewModels.Implementation;
using Xunit;
using CommonResource = Dorsaro.Droid.Common.Resource;
using PatientsResource = Dorsaro.Droid.Patients.Resource;

namespace Dorsaro.Tests
{
    // The order screens of the started, logged-in app, as their views show them on the stand-in:
    // the orders list, an order's results, a result's history and all analyses.
    [Collection("App")]
    public class DroidCommonViewsTests
    {
        [Fact]
        public async Task TheOrdersListShowsThePatientsOrdersAndTappingOneShowsItsResults()
        {
            using var app = new AppHarness();
            var orders = await OpenOrdersList();

            // Only rows attached to the RecyclerView are read, as ChildCount counts no others.
            var rows = Rows(orders);
            Assert.Contains(rows, r => r.Contains("03.07.2024") && r.Contains("Hans Huber"));
            Assert.Contains(rows, r => r.Contains("12.06.2024"));
            Assert.DoesNotContain(rows, r => r.Contains("06.05.2024"));

            // Taps the first row whose text contains that date.
            Tap(orders, "12.06.2024");

            // A row with Hämoglobin shows that the results are bound; the other groups are then
            // looked up in the same snapshot.
            var results = ShownRows<OrderDetailsView>(PatientsResource.Id.common_card_recycler_view_list, r => r.Contains("Hämoglobin"));
            Assert.Contains(results, r => r.Contains("Hämatologie"));
            Assert.Contains(results, r => r.Contains("Hämoglobin") && r.Contains("118"));
            Assert.Contains(results, r => r.Contains("Urin, Mittelstrahl"));
            Assert.Contains(results, r => r.Contains("Escherichia coli"));
            Assert.Contains(results, r => r.Contains("Röntgenbefund Thorax"));
        }

        [Fact]
        public async Task TappingAResultShowsItsEarlierResultsInTheHistoryDialog()
        {
            using var app = new AppHarness();
            Tap(await OpenOrdersList(), "03.07.2024");
            // The results list is awaited by a row known to belong to this order before a result
            // is tapped.
            var results = Shown<OrderDetailsView>(PatientsResource.Id.common_card_recycler_view_list, r => r.Contains("C-reaktives Protein"));

            Tap(results, "C-reaktives Protein");

            // The history dialog is the one whose Dialog is showing; SingleOrDefault throws if two
            // are showing at once.
            var history = AppHarness.OnMainThreadWhenFound(() => Fragments().OfType<ResultHistoryDialog>().SingleOrDefault(d => d.Dialog?.IsShowing == true));
            // The property pattern holds off until the table has at least one row.
            var table = AppHarness.OnMainThreadWhenFound(() => history.DialogView.FindViewById<LinearLayout>(CommonResource.Id.historyTableRows) is { ChildCount: > 0 } rows ? rows : null);
            var dates = AppHarness.OnMainThread(() => Enumerable.Range(0, table.ChildCount).Select(i => Text(table.GetChildAt(i))).ToList());
            // Each table row carries a date and that date's value with its unit.
            Assert.Contains(dates, d => d.Contains("03.07.2024") && d.Contains("9 mg/l"));
            Assert.Contains(dates, d => d.Contains("12.06.2024") && d.Contains("28 mg/l"));
        }

        [Fact]
        public async Task AllAnalysesShowsTheLatestResultOfEachAnalysisFromTheOrder()
        {
            using var app = new AppHarness();
            Tap(await OpenOrdersList(), "03.07.2024");
            var results = Shown<OrderDetailsView>(PatientsResource.Id.common_card_recycler_view_list, r => r.Contains("C-reaktives Protein"));
            // Child 0 of the results list is the header, which holds exactly one Button, the one
            // that opens all analyses.
            var header = AppHarness.OnMainThread(() => results.GetChildAt(0));

            AppHarness.OnMainThread(() => All<Button>(header).Single().PerformClick());

            var all = ShownRows<AllAnalysesView>(PatientsResource.Id.view_all_analyses_RecyclerView, r => r.Contains("Glukose"));
            Assert.Contains(all, r => r.Contains("Cholesterin"));
            // The " | " on both sides makes 9 a text view of its own, so a value such as 19 or 90
            // would not match.
            Assert.Contains(all, r => r.Contains("C-reaktives Protein") && r.Contains("| 9 |"));
        }

        // Logs Anna in, goes to her results from home (she has two patients, so the patients list
        // first) and waits for her orders list to show its rows.
        private static async Task<RecyclerView> OpenOrdersList()
        {
            AppHarness.OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity as PatientRootView);
            // Logs in through the authentication service directly, not through the login screen.
            await Mvx.IoCProvider.Resolve<IPatientAuthenticationService>().LoginAsync("anna.muster@example.ch", "Labor2024!");
            await Mvx.IoCProvider.Resolve<ICommonNavigationService>().FromHomePageNavigationAsync();
            var patients = AppHarness.OnMainThreadWhenFound(() => Mvx.IoCProvider.Resolve<ICurrentViewModePresenter>().CurrentViewModel as PatientsListViewModel);
            // Single throws unless exactly one patient has that first name.
            await patients.SelectPatientCommand.ExecuteAsync(patients.PatientsList.Single(p => p.FirstName == "Anna"));
            return Shown<OrdersListView>(CommonResource.Id.common_card_recycler_view_list, r => r.Contains("03.07.2024"));
        }

        // The list (by id) of the shown fragment of that type, once one of its rows is as asked.
        private static RecyclerView Shown<TFragment>(int listId, System.Func<string, bool> row)
            where TFragment : Fragment
        {
            return AppHarness.OnMainThreadWhenFound(() =>
            {
                // LastOrDefault takes the fragment of that type added last; View is null until the
                // fragment has created it.
                var list = Fragments().OfType<TFragment>().LastOrDefault()?.View?.FindViewById<RecyclerView>(listId);
                return list != null && RowsOf(list).Any(row) ? list : null;
            });
        }

        private static List<string> ShownRows<TFragment>(int listId, System.Func<string, bool> row)
            where TFragment : Fragment
        {
            return Rows(Shown<TFragment>(listId, row));
        }

        private static List<string> Rows(RecyclerView list) => AppHarness.OnMainThread(() => RowsOf(list));

        /// <summary>
        /// Reads views on the calling thread, so callers run it inside OnMainThread.
        /// </summary>
        private static List<string> RowsOf(RecyclerView list) => Enumerable.Range(0, list.ChildCount).Select(i => Text(list.GetChildAt(i))).ToList();

        // Taps the row showing that text, as the user does.
        private static void Tap(RecyclerView list, string text)
        {
            // First throws if no attached row contains the text.
            AppHarness.OnMainThread(() => Enumerable.Range(0, list.ChildCount).Select(list.GetChildAt).First(r => Text(r).Contains(text)).PerformClick());
        }

        private static IEnumerable<Fragment> Fragments() => ((FragmentActivity)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments;

        // The texts a row shows, in order.
        private static string Text(View view) => string.Join(" | ", All<TextView>(view).Where(t => t.Visibility == ViewStates.Visible).Select(t => t.Text));

        private static IEnumerable<T> All<T>(View view)
            where T : View
        {
            // Pre-order: the view itself comes before its children, so texts keep their order on
            // screen.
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

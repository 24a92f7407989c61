using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Charts;
using CommonCore;
using CommonCore.Common;
using CommonCore.Models;
using CommonCore.Models.ChartModel;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using Dorsaro.Droid.Common.Dialogs;
using Dorsaro.Droid.Common.Helpers;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Common.Views.OrderDetails.Modals.Antibiogram;
using Dorsaro.Droid.Common.Views.OrderDetails.Modals.ResultHistory;
using Dorsaro.Droid.Patients.Views;
using Dorsaro.Droid.Patients.Views.OrderDetails;
using Dorsaro.Droid.Patients.Views.PdfView;
using Firebase.Messaging;
using MvvmCross;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using PatientsCore;
using PatientsCore.ViewModels.Implementation;
using Xunit;
using CommonResource = Dorsaro.Droid.Common.Resource;

namespace Dorsaro.Tests
{
    // An order's screens, driven through the view models the started, logged-in app registers,
    // as the order views drive them, against the backend stand-in: details, antibiogram, result
    // history and chart, all analyses, the order PDF, and opening an order from a notification.
    [Collection("App")]
    public class OrderJobsTests
    {
        private const string Order = "LAB24061201";

        [Fact]
        public async Task TheOrderDetailsListItsHeadersValuesCommentsMicrobiologyAntibiogramAndDocumentRows()
        {
            using var app = new AppHarness();
            var details = await OpenOrder();

            // The rows are copied to a list, which serves the type counts here and the row count
            // compared after the refresh.
            var rows = details.LabResultsVMs.ToList();
            // Headers, microbiology headers and single results all come as lab result rows, told
            // apart by Type and IsMicrobiologyHeader.
            var results = rows.OfType<CommonLabResultViewModel>().Select(r => r.Result).ToList();
            Assert.Contains(results, r => r.Type == ItemType.Header && r.Text == "Hämatologie");
            var hgb = results.Single(r => r.AnalysisNumber == "HGB");
            Assert.Equal("118", hgb.Result);
            // A value of 118 against a reference range that includes 120 is marked as deviating
            // downwards.
            Assert.Equal(DeviationDirection.Down, hgb.ResultDeviation);
            Assert.Contains("120", hgb.ReferenceValueAndUnit);
            Assert.Contains(rows.OfType<CommonReportCommentViewModel>(), c => c.LabComment.Contains("Kontrolle in einer Woche"));
            Assert.Contains(results, r => r.IsMicrobiologyHeader && r.Text == "Urinkultur");
            // Two microbiology rows are expected, but only one comment row, one antibiogram row
            // and one PDF row.
            Assert.Equal(2, rows.OfType<CommonMicrobiologyViewModel>().Count());
            Assert.Single(rows.OfType<CommonMicrobiologyCommentViewModel>());
            Assert.Single(rows.OfType<CommonAntibiogramRowViewModel>());
            Assert.Single(rows.OfType<CommonResultPDFViewModel>());
            Assert.True(details.HasAnalyseComments);

            // The shown collection is kept so the wait below can check that the refresh replaces
            // it with a new instance instead of changing it in place.
            var shown = details.LabResultsVMs;
            // The command is not awaited and the reload ends later, hence the wait that follows.
            details.RefreshOrderDetailsCommand.Execute(null);
            // The reloaded collection must be a different instance with as many rows as before, so
            // a refresh that loses or duplicates rows is never found.
            AppHarness.OnMainThreadWhenFound(() => details.LabResultsVMs is { } reloaded && reloaded != shown && reloaded.Count == rows.Count ? reloaded : null);
        }

        [Fact]
        public async Task TheAntibiogramOfTheMicrobiologyResultShowsItsPathogensAndAntibiotics()
        {
            using var app = new AppHarness();
            var details = await OpenOrder();

            // What the antibiogram row's dialog (AntibiogramDialog) shows.
            var antibiogram = details.Antibiogram;
            // Pathogen columns come in this order, and each antibiotic row holds one value per
            // pathogen in the same order: Amoxicillin is R for the first and S for the second.
            Assert.Equal(new[] { "Escherichia coli", "Enterococcus faecalis" }, antibiogram.PathogenHeaders.Select(p => p.PathogenName));
            var amoxicillin = antibiogram.Data.Single(d => d.AntibioticsName == "Amoxicillin");
            Assert.Equal(new[] { "R", "S" }, amoxicillin.AntibioticsValues.Select(v => v.Value));
            Assert.Contains(antibiogram.Data, d => d.AntibioticsName == "Fosfomycin");
            Assert.Contains("S = sensibel", antibiogram.LegendText);
        }

        [Fact]
        public async Task ResultRowsMarkAValueOutOfRangeByItsDirectionAndColourItBySeverity()
        {
            using var app = new AppHarness();
            await OpenOrder();

            // A low result and a high result both get orange with their arrow. A result in range
            // gets no mark and gray.
            Assert.Equal(("↓", VColors.ToAndroidColor(VColors.VOrange)), ShownResult("Hämoglobin"));
            Assert.Equal(("↑", VColors.ToAndroidColor(VColors.VOrange)), ShownResult("Cholesterin"));
            Assert.Equal(("", VColors.ToAndroidColor(VColors.VNewGray)), ShownResult("Glukose"));
        }

        [Fact]
        public async Task TappingTheAntibiogramRowShowsTheAntibioticsUnderTheirGroupHeadings()
        {
            using var app = new AppHarness();
            await OpenOrder();

            // The row's button takes no tap of its own: a tap on it is the row's.
            var button = AppHarness.OnMainThreadWhenFound(() => ShownResults()?.FindViewById(CommonResource.Id.btnantibiogram));
            // The click goes to the button's parent, the row view, which owns the tap.
            AppHarness.OnMainThread(() => ((View)button.Parent).PerformClick());

            // The AntibiogramDialog fragment is taken only once its dialog is showing.
            var dialog = AppHarness.OnMainThreadWhenFound(() => Fragments().OfType<AntibiogramDialog>().SingleOrDefault(d => d.Dialog?.IsShowing == true));
            // Waiting for more than one child means at least one row has been added after the
            // table's first row.
            var table = AppHarness.OnMainThreadWhenFound(() => dialog.DialogView.FindViewById<LinearLayout>(CommonResource.Id.antibiogram_table) is { ChildCount: > 1 } t ? t : null);
            // Each table row becomes its cells' texts joined with " | ". An antibiotic row reads
            // "Amoxicillin | R | S", and a one-cell group heading reads just its name. Every cell
            // must be a TextView or the cast throws.
            var rows = AppHarness.OnMainThread(() => Enumerable.Range(0, table.ChildCount).Select(i => (ViewGroup)table.GetChildAt(i))
                .Select(r => string.Join(" | ", Enumerable.Range(0, r.ChildCount).Select(c => ((TextView)r.GetChildAt(c)).Text))).ToList());
            // After the first row, the next two must be the Penicilline heading and then its
            // Amoxicillin row, which shows each antibiotic sits under its group.
            Assert.Equal(new[] { "Penicilline", "Amoxicillin | R | S" }, rows.Skip(1).Take(2));
            Assert.Contains("Cephalosporine", rows);
        }

        [Fact]
        public async Task ANumericResultsHistoryHasItsValuesAndItsChartRange()
        {
            using var app = new AppHarness();
            var details = await OpenOrder();
            // The CRP row's result model carries the two links the history command needs.
            var crp = details.LabResultsVMs.OfType<CommonLabResultViewModel>().Single(r => r.Result.AnalysisNumber == "CRP").Result;

            // What the result row's history dialog (CommonResultHistoryDialog) does.
            var history = (CommonResultHistoryViewModel)details.ResultHistoryViewModel;
            // The tuple pairs the history link with the graph data link.
            await history.ResultByLinkHistoryCommand.ExecuteAsync(Tuple.Create(crp.AnalysisHistoryLink, crp.GraphDataLink));

            Assert.Contains(history.Results, r => r.ResultHistoryItem.Value == "28");
            // IsType fails unless the chart model is numeric, and it returns the model typed for
            // the checks below.
            var chart = Assert.IsType<NumericChartModel>(history.ChartModel);
            Assert.Contains(28d, chart.ChartDataSource.Select(c => c.ValueAsDouble));
            // 28 must be the largest value in the history, and the upper strip-line value must be
            // at least 5.
            Assert.Equal(28d, chart.MaxActualValue);
            Assert.True(chart.MaxStriplineValue >= 5);
        }

        [Fact]
        public async Task TheHistoryDialogsChartHoldsTheChartModelsPointsRangeAndStripLines()
        {
            using var app = new AppHarness();
            var details = await OpenOrder();
            var hgb = details.LabResultsVMs.OfType<CommonLabResultViewModel>().Single(r => r.Result.AnalysisNumber == "HGB");

            // What the result row's tap does (CommonOrdersDetailsRecyclerViewWithHeaderAdapter.ShowResultHistory).
            var dialog = AppHarness.OnMainThread(() =>
            {
                // Runs on the main thread because the dialog is set up from the order details
                // fragment's binding context and shown from there.
                var view = ((FragmentActivity)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments.OfType<OrderDetailsView>().Single();
                // Cast to ResultHistoryDialog so its DialogView can be read later; the cast fails
                // if IResultHistoryDialog resolves to another type.
                var history = (ResultHistoryDialog)Mvx.IoCProvider.Resolve<IResultHistoryDialog>();
                history.InitContext((IMvxAndroidBindingContext)view.BindingContext, hgb, false);
                history.Show();
                return history;
            });

            // Waits until the chart layout holds exactly one child and that child is a ChartView
            // with points.
            var chart = AppHarness.OnMainThreadWhenFound(() => dialog.DialogView?.FindViewById<LinearLayout>(CommonResource.Id.historyChartLayout) is { ChildCount: 1 } layout
                && layout.GetChildAt(0) is ChartView { Points.Count: > 0 } c ? c : null);
            // The chart must hold all 54 points of the served HGB history, including this order's
            // 118.
            Assert.Equal(54, chart.Points.Count);
            Assert.Contains(118d, chart.Points.Select(p => p.Value));
            // Both bounds are compared to two decimals and lie outside the 120 to 160 range of the
            // strip lines: 112.51 is below 120 and 165.49 is above 160.
            Assert.Equal(112.51, chart.Minimum, 2);
            Assert.Equal(165.49, chart.Maximum, 2);
            // Every strip line must be the reference range from 120 to 160.
            Assert.All(chart.StripLines, s => Assert.Equal((120d, 160d), s));
        }

        [Fact]
        public async Task AllAnalysesListsThePatientsAnalyses()
        {
            using var app = new AppHarness();
            var details = await OpenOrder();

            // The navigation is awaited, but the new screen's list may fill later, so the wait
            // below requires at least one item.
            await details.NavigateToAllAnalysis.ExecuteAsync();

            // A null or other screen makes the as-cast null, the property pattern fails and
            // nothing is returned yet.
            var all = AppHarness.OnMainThreadWhenFound(() => Screen() as CommonAllAnalysesViewModel is { AllAnalysisVMs.Count: > 0 } a ? a : null);
            var analyses = all.AllAnalysisVMs.OfType<CommonLabResultViewModel>().Select(r => r.Result.AnalysisNumber).ToList();
            Assert.Contains("HGB", analyses);
            Assert.Contains("CRP", analyses);
        }

        [Fact]
        public async Task TheOrderPdfIsDownloadedToAFileWithTheBytesTheBackendServed()
        {
            using var app = new AppHarness();
            var details = await OpenOrder();

            // What the documents dialog's language sheet (BottomLanguageDialogFragment) does when tapped.
            var report = details.DocumentsList.Single();
            // Runs the document's action with its type and the French language, as the sheet does.
            // The lambda returns 0 only so the call has a value to hand back.
            AppHarness.OnMainThread(() => { report.Action.Execute(Tuple.Create(report.Type, report.LanguagesList.Single(l => l.Language == CommonLanguages.French).Language)); return 0; });

            // The viewer is taken only once WasDownloaded is true.
            var viewer = AppHarness.OnMainThreadWhenFound(() => Screen() as CommonPDFViewerViewModel is { WasDownloaded: true } v ? v : null);
            // The requested path must end in the order's pdf endpoint with pdfLang=fr, the French
            // choice made above.
            Assert.EndsWith($"/orders/{Order}/pdf?pdfLang=fr", viewer.URLPath);
            // The same url is fetched again with the app's cookies. The file under
            // FilesDir/PdfResults at the viewer's LocalPath must hold exactly those bytes.
            var served = await Served(viewer.URLPath);
            Assert.Equal(served, File.ReadAllBytes(Path.Combine(Android.App.Application.Context.FilesDir.Path, "PdfResults", viewer.LocalPath)));

            // Once the report shows, sharing it hands a chooser to the device.
            var share = AppHarness.OnMainThreadWhenFound(() => ((FragmentActivity)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments.OfType<PDFViewerView>().SingleOrDefault()?.View is { } v
                && v.FindViewById(CommonResource.Id.progressLayout).Visibility == ViewStates.Gone ? v.FindViewById(CommonResource.Id.share) : null);
            AppHarness.OnMainThread(() => share.PerformClick());
            // Exactly one started intent is expected, and it must be a chooser.
            Assert.Equal(Intent.ActionChooser, Android.App.DeviceApps.Started.Single().Action);
        }

        [Fact]
        public async Task OpeningANotificationAsksForTheLoginThenOpensItsOrder()
        {
            using var app = new AppHarness();
            // No login yet: this only waits for the root activity before handling the login
            // screen's pop-up.
            AppHarness.OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity as PatientRootView);
            // Ok on the login screen's pop-up opens the app's settings, where the notifications are turned on.
            var popup = AppHarness.OnMainThreadWhenFound(() => Fragments().OfType<VAlertDialog>().FirstOrDefault(dialog => dialog.Dialog?.IsShowing == true));
            AppHarness.OnMainThread(() => ((Android.App.AlertDialog)popup.Dialog).GetButton((int)DialogButtonType.Positive).PerformClick());

            // A push message whose url data entry points at the order, with a title and body, is
            // delivered to the messaging service as Firebase would deliver it.
            FirebaseMessagingService.Deliver(new RemoteMessage(new Dictionary<string, string> { ["url"] = $"/v1/patients/100001/orders/{Order}" }, new RemoteMessage.Notification("Results", Order)));
            // The message must produce exactly one device notification, whose content intent is
            // then sent as a tap would send it.
            var shown = AppHarness.OnMainThreadWhenFound(() => Android.App.DeviceApps.Notifications.SingleOrDefault());
            AppHarness.OnMainThread(() => { shown.ContentIntent.Send(); return 0; });
            // Opening the notification while logged out must lead to the login screen first.
            var login = (LoginViewModel)AppHarness.OnMainThreadWhenFound(() => Screen() as ICommonLoginViewModel);
            // Logging in through the view model; afterwards the app must show the notification's
            // order and not home.
            await AppHarness.LogIn(login, "anna.muster@example.ch", "Labor2024!");

            var details = AppHarness.OnMainThreadWhenFound(() => Screen() as OrderDetailsViewModel is { LabResultsVMs.Count: > 0 } d ? d : null);
            Assert.Equal(Order, details.OrderDetails.RequestNumber);
            // The flag records that the screen was reached from the push notification.
            Assert.True(details.PresentedFromPushNotification);
        }

        [Fact]
        public async Task ANotificationOpenedWhileLoggedInOpensItsOrderAtOnce()
        {
            using var app = new AppHarness();
            // Logged in and on the orders list before the notification is opened.
            await OpenOrdersList();

            OpenNotification(app);

            var details = AppHarness.OnMainThreadWhenFound(() => Screen() as OrderDetailsViewModel is { LabResultsVMs.Count: > 0 } d ? d : null);
            Assert.Equal(Order, details.OrderDetails.RequestNumber);
        }

        // What the notification's tap does: start the splash screen with the order's url.
        private static void OpenNotification(AppHarness app)
        {
            AppHarness.OnMainThread(() =>
            {
                // NewTask is added because the activity is started from the Application context
                // and not from an activity, which Android requires.
                app.Application.StartActivity(new Intent(app.Application, typeof(SplashScreen)).PutExtra("url", $"/v1/patients/100001/orders/{Order}").AddFlags(ActivityFlags.NewTask));
                return 0;
            });
            // The activity starts in a later turn of the main loop, which hands the url on at once.
            AppHarness.OnMainThread(() => 0);
        }

        // Logs Anna in, goes to her orders from home as its view does and taps the order.
        private static async Task<OrderDetailsViewModel> OpenOrder()
        {
            var orders = await OpenOrdersList();
            // Selects the order by request number; Single fails if the list holds it zero times or
            // more than once.
            await orders.SelectedItemCommand.ExecuteAsync(orders.Orders.Single(o => o.OrderItem.RequestNumber == Order));
            // Waits until the details screen has its result rows, so callers get loaded data.
            return AppHarness.OnMainThreadWhenFound(() => Screen() as OrderDetailsViewModel is { LabResultsVMs.Count: > 0 } d ? d : null);
        }

        private static async Task<OrdersListViewModel> OpenOrdersList()
        {
            AppHarness.OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity as PatientRootView);
            // Logs in directly through the authentication service and not through the login
            // screen.
            await Mvx.IoCProvider.Resolve<IPatientAuthenticationService>().LoginAsync("anna.muster@example.ch", "Labor2024!");
            await Mvx.IoCProvider.Resolve<ICommonNavigationService>().FromHomePageNavigationAsync();
            var patients = AppHarness.OnMainThreadWhenFound(() => Screen() as PatientsListViewModel);
            // The patient is picked by first name from the patients list.
            await patients.SelectPatientCommand.ExecuteAsync(patients.PatientsList.Single(p => p.FirstName == "Anna"));
            // Returns once the orders list holds at least one order.
            return AppHarness.OnMainThreadWhenFound(() => Screen() as OrdersListViewModel is { Orders.Count: > 0 } o ? o : null);
        }

        // The bytes the backend serves for that url to the logged-in session.
        private static async Task<byte[]> Served(string url)
        {
            using var client = new HttpClient();
            // The app's cookie string is sent as the Cookie header, so the request carries the
            // logged-in session.
            client.DefaultRequestHeaders.Add("Cookie", Mvx.IoCProvider.Resolve<ICommonUserDataService>().CookiesString);
            // GetByteArrayAsync throws on a non-success status, which fails the calling test.
            return await client.GetByteArrayAsync(url);
        }

        private static object Screen() => Mvx.IoCProvider.Resolve<ICurrentViewModePresenter>().CurrentViewModel;

        private static IEnumerable<Fragment> Fragments() => ((FragmentActivity)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments;

        /// <summary>
        /// Yields null when there is no OrderDetailsView fragment or its view is not created yet;
        /// SingleOrDefault throws if there are two such fragments.
        /// </summary>
        private static RecyclerView ShownResults() => Fragments().OfType<OrderDetailsView>().SingleOrDefault()?.View?.FindViewById<RecyclerView>(CommonResource.Id.common_card_recycler_view_list);

        // The deviation mark and the value's colour of the shown result row with that label.
        private static (string, Android.Graphics.Color) ShownResult(string label)
        {
            // Searches the recycler's attached children for a row whose first child is a TextView
            // with the label. Only laid-out rows are searched, so a row outside the attached
            // children is not found.
            var row = AppHarness.OnMainThreadWhenFound(() => Enumerable.Range(0, ShownResults()?.ChildCount ?? 0).Select(ShownResults().GetChildAt)
                .FirstOrDefault(r => r is ViewGroup g && g.GetChildAt(0) is TextView t && t.Text == label));
            // Returns the deviation mark's text and the value's current text colour, which the
            // test compares with VColors values converted to Android colours.
            return AppHarness.OnMainThread(() => (row.FindViewById<TextView>(CommonResource.Id.resultDeviation).Text, row.FindViewById<TextView>(CommonResource.Id.resultValue).CurrentTextColor));
        }
    }
}

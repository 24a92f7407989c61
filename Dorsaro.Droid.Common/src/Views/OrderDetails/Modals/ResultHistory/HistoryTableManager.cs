/*
 * The table tab of a result's history: one row per earlier result (date, value with unit), filled
 * when the history view model has loaded them, under the reference values of the result.
 */
using System.Collections.ObjectModel;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Dorsaro.Droid.Common.Adapters;

namespace Dorsaro.Droid.Common.Views.OrderDetails.Modals.ResultHistory
{
    /// <summary>
    /// Fills the table from views found in InitTable and rows bound through SetModel; both are
    /// needed before rows appear.
    /// </summary>
    public class HistoryTableManager
    {
        /// <summary>
        /// Only the reference text uses it; with the parameterless constructor the reference shows
        /// empty.
        /// </summary>
        private readonly CommonLabResultViewModel _labResult;
        private LinearLayout _rows;
        private LayoutInflater _inflater;
        private IMvxAndroidBindingContext _bindingContext;
        private ObservableCollection<CommonResultHistoryRowViewModel> _results;

        public HistoryTableManager()
        {
        }

        public HistoryTableManager(CommonLabResultViewModel labResult)
        {
            _labResult = labResult;
        }

        public ObservableCollection<CommonResultHistoryRowViewModel> Results
        {
            get => _results;
            // Each assignment, from the binding or elsewhere, rebuilds all rows.
            set
            {
                _results = value;
                ShowResults();
            }
        }

        /// <summary>
        /// Draws no rows itself, so results bound before this call show only once Results changes
        /// again; calling SetModel afterwards draws them at once.
        /// </summary>
        public void InitTable(View dialogView, Context context, IMvxAndroidBindingContext bindingContext, bool noGraph)
        {
            _inflater = LayoutInflater.From(context);
            _rows = dialogView?.FindViewById<LinearLayout>(Resource.Id.historyTableRows);

            var reference = dialogView?.FindViewById<TextView>(Resource.Id.historyTableReference);
            if (reference != null) reference.Text = _labResult?.Result?.ReferenceValues ?? string.Empty;

            // Without a chart the table is all there is to show: no tabs to choose between.
            var tabs = dialogView?.FindViewById(Resource.Id.historyTabs);
            if (tabs != null && noGraph) tabs.Visibility = ViewStates.Gone;
        }

        public void SetModel(IMvxAndroidBindingContext context, ICommonResultHistoryViewModel resultHistoryViewModel)
        {
            // Bindings to an earlier view model are cleared first, so a reused manager stops
            // taking results from it.
            _bindingContext?.ClearAllBindings();
            // The new context holds the history view model as its data context, which the binding
            // set below reads Results from.
            _bindingContext = new MvxAndroidBindingContext(Application.Context, context?.LayoutInflaterHolder, resultHistoryViewModel);

            var set = new BindingContextOwner(_bindingContext).CreateBindingSet<BindingContextOwner, CommonResultHistoryViewModel>();
            set.Bind(this).For(v => v.Results).To(vm => vm.Results).OneWay();
            set.Apply();
        }

        private void ShowResults()
        {
            // _rows and _inflater are set together in InitTable, so this check also keeps
            // _inflater from being used while null.
            if (_rows == null)
                return;

            // Rows are rebuilt from scratch, so removed results disappear and nothing is kept
            // between calls.
            _rows.RemoveAllViews();
            if (_results == null)
                return;

            foreach (var result in _results)
            {
                var row = _inflater.Inflate(Resource.Layout.view_result_history_row, _rows, false);

                var date = row.FindViewById<TextView>(Resource.Id.historyRowDate);
                // A row with no history item shows empty date and value texts.
                if (date != null) date.Text = result.ResultHistoryItem?.PrescriptionDate ?? string.Empty;

                var value = row.FindViewById<TextView>(Resource.Id.historyRowValue);
                if (value != null) value.Text = result.ResultHistoryItem?.ResultValueUnit ?? string.Empty;

                _rows.AddView(row);
            }
        }
    }
}

/*
 * Shows the antibiogram of the order (or of all analyses): one row per antibiotic with its value
 * for each pathogen, under a row of the pathogens' names, and the legend. A group's header row
 * shows the group's name only (without the "header" its service appends), with no cells.
 */
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using CommonCore.Models;
using CommonCore.ViewModels.Implementation;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Dorsaro.Droid.Common.Adapters;
using Dorsaro.Droid.Common.Dialogs;

namespace Dorsaro.Droid.Common.Views.OrderDetails.Modals.Antibiogram
{
    /// <summary>
    /// Full-screen dialog whose content is rebuilt in code from the Antibiogram property each time
    /// the bound model changes.
    /// </summary>
    public class AntibiogramDialog : BaseFullScreenDialog
    {
        private readonly IMvxAndroidBindingContext _context;
        /// <summary>
        /// Chooses in OnCreateDialog whether Antibiogram follows the all analyses view model's
        /// AntibiogramModel or the order details view model's Antibiogram.
        /// </summary>
        private readonly bool _allAnalyses;
        private TextView _legend;
        private LinearLayout _table;
        private AntibiogramModel _antibiogram;

        public AntibiogramDialog(IMvxAndroidBindingContext context, bool allAnalyses) : base(Resource.Layout.view_antibiogram_dialog, "Antibiogram_dialog", context)
        {
            _context = context;
            _allAnalyses = allAnalyses;
        }

        public AntibiogramModel Antibiogram
        {
            get => _antibiogram;
            // Each assignment, including one from the binding, redraws title, legend and table.
            set
            {
                _antibiogram = value;
                ShowAntibiogram();
            }
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var dialog = base.OnCreateDialog(savedInstanceState);

            // Views are looked up before the binding is applied, because applying it pushes the
            // current model into ShowAntibiogram, which needs them.
            _legend = DialogView?.FindViewById<TextView>(Resource.Id.antibiogram_legend);
            _table = DialogView?.FindViewById<LinearLayout>(Resource.Id.antibiogram_table);

            var bindingSetOwner = new BindingContextOwner(_context);
            if (_allAnalyses)
            {
                var set = bindingSetOwner.CreateBindingSet<BindingContextOwner, CommonAllAnalysesViewModel>();
                set.Bind(this).For(v => v.Antibiogram).To(vm => vm.AntibiogramModel).OneWay();
                set.Apply();
            }
            else
            {
                var set = bindingSetOwner.CreateBindingSet<BindingContextOwner, CommonOrderDetailsViewModel>();
                set.Bind(this).For(v => v.Antibiogram).To(vm => vm.Antibiogram).OneWay();
                set.Apply();
            }

            return dialog;
        }

        private void ShowAntibiogram()
        {
            // Title and legend are set even when the model is null, the legend then becoming
            // empty; only the table needs the table view.
            SetTitle(_antibiogram?.ViewTitle);

            if (_legend != null) _legend.Text = _antibiogram?.LegendText ?? string.Empty;

            if (_table == null)
                return;

            // The table is cleared before the early return, so a null model leaves it empty rather
            // than showing the last antibiogram.
            _table.RemoveAllViews();
            if (_antibiogram == null)
                return;

            // The first cell is empty so the pathogen names sit above the value columns of the
            // antibiotic rows.
            _table.AddView(Row(string.Empty, _antibiogram.PathogenHeaders?.Select(h => h.PathogenName).ToArray()));
            foreach (var data in _antibiogram.Data)
            {
                // A header row's name loses a trailing "header": "Penicillinsheader" becomes
                // "Penicillins", while "Penicillins header" keeps its space as "Penicillins ".
                _table.AddView(data.AntibiogramType == AntibiogramItemType.AntibiogramHeader
                    ? Row(data.AntibioticsName?.EndsWith("header") == true ? data.AntibioticsName[..^"header".Length] : data.AntibioticsName, null)
                    : Row(data.AntibioticsName, data.AntibioticsValues?.Select(v => v.Value).ToArray()));
            }
        }

        /// <summary>
        /// Builds one horizontal row: the name cell, then one cell per value; null cells give a
        /// name-only row and null texts become empty.
        /// </summary>
        private LinearLayout Row(string name, string[] cells)
        {
            var row = new LinearLayout(Context) { Orientation = Orientation.Horizontal };
            row.AddView(new TextView(Context) { Text = name ?? string.Empty });
            foreach (var cell in cells ?? new string[0])
            {
                row.AddView(new TextView(Context) { Text = cell ?? string.Empty });
            }

            return row;
        }
    }
}

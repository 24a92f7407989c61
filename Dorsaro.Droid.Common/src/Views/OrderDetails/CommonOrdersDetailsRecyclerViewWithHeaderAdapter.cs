/*
 * The rows of an order's results: the header, then one row per view model of the order details
 * view model's LabResultsVMs, each kind of row with its own layout. A result row shows its value in
 * its severity's colour and its deviation's direction; tapping it opens its history
 * (IResultHistoryDialog).
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using CommonCore;
using CommonCore.Models;
using CommonCore.ViewModels.Implementation;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Dorsaro.Droid.Common.Adapters;
using Dorsaro.Droid.Common.Converters;
using Dorsaro.Droid.Common.Helpers;
using Dorsaro.Droid.Common.Views.OrderDetails.Modals.ResultHistory;
using Dorsaro.Droid.Common.Views.OrderDetails.ResultHolders;

namespace Dorsaro.Droid.Common.Views.OrderDetails
{
    /// <summary>
    /// Position 0 is always the header and position n holds Items[n-1]; subclasses supply the
    /// header holder and may rebind Items to another list.
    /// </summary>
    public abstract class CommonOrdersDetailsRecyclerViewWithHeaderAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Its values are the view types passed from GetItemViewType to OnCreateViewHolder, so both
        /// switches must agree on each one.
        /// </summary>
        public enum ViewTypeEnum
        {
            Header,
            Element,
            Footer,
            SectionHeader,
            LabResultRowView,
            LabResultCommentRowView,
            AntibiogramButtonView,
            PdfResultRowView,
            MicrobiologyRowView,
            MicrobiologyCommentRowView,
            CovidRowView
        }

        // The binding contexts of the rows whose layout binds to the row's view model.
        private readonly Dictionary<RecyclerView.ViewHolder, IMvxAndroidBindingContext> _itemContexts = new Dictionary<RecyclerView.ViewHolder, IMvxAndroidBindingContext>();
        /// <summary>
        /// The view models behind positions 1 onward; null counts as an empty list.
        /// </summary>
        private IList<CommonBaseViewModel> _items;

        protected CommonOrdersDetailsRecyclerViewWithHeaderAdapter(IMvxAndroidBindingContext context, string tag)
        {
            // Context must be set before CreateBindings, which binds through it; the virtual call
            // runs a subclass override before the subclass constructor body.
            Context = context;
            Tag = tag;
            CreateBindings();
        }

        public IMvxAndroidBindingContext Context { get; }

        public string Tag { get; }

        public IList<CommonBaseViewModel> Items
        {
            get => _items;
            // Only assigning a new list redraws every row through NotifyDataSetChanged; changes
            // made inside the same list do not pass through this setter.
            set
            {
                _items = value;
                NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Tells the antibiogram rows and the history dialog which view model's data this list
        /// shows.
        /// </summary>
        protected virtual bool IsAllAnalyses => false;

        /// <summary>
        /// One extra row for the header: three items give a count of 4, positions 0 to 3.
        /// </summary>
        public override int ItemCount => 1 + (_items?.Count ?? 0);

        public abstract OrderDetailsHeaderViewHolder InitializeHeader(IMvxAndroidBindingContext context, ViewGroup parent);

        /// <summary>
        /// Keeps Items following the order details view model's LabResultsVMs; a subclass may
        /// override this to follow another list.
        /// </summary>
        protected virtual void CreateBindings()
        {
            var set = new BindingContextOwner(Context).CreateBindingSet<BindingContextOwner, CommonOrderDetailsViewModel>();
            set.Bind(this).For(v => v.Items).To(vm => vm.LabResultsVMs).OneWay();
            set.Apply();
        }

        public CommonBaseViewModel GetItem(int position)
        {
            // Position 0 (the header) and positions past the list give null; with 3 items,
            // position 3 gives _items[2] and position 4 gives null.
            return position > 0 && position <= (_items?.Count ?? 0) ? _items[position - 1] : null;
        }

        public int GetElementViewType(int position)
        {
            if (position == 0)
                return (int)ViewTypeEnum.Header;

            // Cases are tried in order and the first matching type wins, so a view model matching
            // more than one case takes the earliest.
            switch (GetItem(position))
            {
                case CommonResultPDFViewModel _:
                    return (int)ViewTypeEnum.PdfResultRowView;
                case CommonLabResultViewModel labResult:
                    // A lab result is drawn as a section header when its Result is a header item
                    // or a microbiology header; a null Result falls to an ordinary result row.
                    return labResult.Result?.Type == ItemType.Header || labResult.Result?.IsMicrobiologyHeader == true
                        ? (int)ViewTypeEnum.SectionHeader
                        : (int)ViewTypeEnum.LabResultRowView;
                case CommonReportCommentViewModel _:
                    return (int)ViewTypeEnum.LabResultCommentRowView;
                case CommonAntibiogramRowViewModel _:
                    return (int)ViewTypeEnum.AntibiogramButtonView;
                case CommonMicrobiologyViewModel _:
                    return (int)ViewTypeEnum.MicrobiologyRowView;
                case CommonMicrobiologyCommentViewModel _:
                    return (int)ViewTypeEnum.MicrobiologyCommentRowView;
                case CommonResultCovidViewModel _:
                    return (int)ViewTypeEnum.CovidRowView;
                // Any other view model, and a null item, gets the plain element row.
                default:
                    return (int)ViewTypeEnum.Element;
            }
        }

        public override int GetItemViewType(int position)
        {
            return GetElementViewType(position);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            switch ((ViewTypeEnum)viewType)
            {
                case ViewTypeEnum.Header:
                    return CreateHeader(parent);
                case ViewTypeEnum.SectionHeader:
                    return new LabResultHeaderViewHolder(Context, Context.BindingInflate(Resource.Layout.view_order_details_row_header, parent, false));
                case ViewTypeEnum.LabResultCommentRowView:
                    return new LabResultCommentRowView(Context, Context.BindingInflate(Resource.Layout.view_order_details_row_comment, parent, false));
                case ViewTypeEnum.AntibiogramButtonView:
                    return new AntibiogramViewHolder(Context, Context.BindingInflate(Resource.Layout.view_order_details_row_antibiogram, parent, false), IsAllAnalyses);
                case ViewTypeEnum.MicrobiologyCommentRowView:
                    return new LabResultMicrobiologyCommentViewHolder(Context, Context.BindingInflate(Resource.Layout.view_order_details_row_microbiology_comment, parent, false));
                case ViewTypeEnum.CovidRowView:
                    return new LabResultCovidRowViewHolder(Context, Context.BindingInflate(Resource.Layout.view_order_details_row_covid, parent, false));
                case ViewTypeEnum.LabResultRowView:
                    // The click reads the row's binding context when tapped, not when created, so
                    // a recycled row opens the history of the result it shows now.
                    var resultRow = CreateBoundRow(Resource.Layout.view_order_details_row_result, parent);
                    var resultContext = _itemContexts[resultRow];
                    resultRow.ItemView.Click += (sender, e) => ShowResultHistory(resultContext.DataContext as CommonLabResultViewModel);
                    return resultRow;
                case ViewTypeEnum.PdfResultRowView:
                    return CreateBoundRow(Resource.Layout.view_order_details_row_pdf, parent);
                case ViewTypeEnum.MicrobiologyRowView:
                    return CreateBoundRow(Resource.Layout.view_order_details_row_microbiology, parent);
                default:
                    return CreateBoundRow(Resource.Layout.view_order_details_row_element, parent);
            }
        }

        /// <summary>
        /// Works in three steps: set the data context of a bound row, colour the value and arrow of
        /// a result row, then hand the item to holders that fill themselves.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = GetItem(position);

            // Only rows made by CreateBoundRow have an entry; the header and the other holders are
            // skipped here.
            if (_itemContexts.TryGetValue(holder, out var itemContext))
                itemContext.DataContext = item;

            // Applies only to a lab result with a non-null Result whose row layout has a
            // resultValue view; other rows are left alone.
            if (item is CommonLabResultViewModel { Result: { } result } && holder.ItemView.FindViewById<TextView>(Resource.Id.resultValue) is { } value)
            {
                value.SetTextColor(VColors.ToAndroidColor(OrdersList.Helpers.SeverityToColorWithGreen(result.ResultSeverity)));
                // Up gives an up arrow, Down a down arrow, and any other deviation an empty text,
                // which also clears an arrow left by a recycled row.
                holder.ItemView.FindViewById<TextView>(Resource.Id.resultDeviation).Text = result.ResultDeviation == DeviationDirection.Up ? "↑" : result.ResultDeviation == DeviationDirection.Down ? "↓" : string.Empty;
            }

            if (holder is ICViewHolder<CommonBaseViewModel> row)
            {
                // Clean comes before SetItem so a recycled holder drops what it held for its last
                // item; the flag marks the last position, e.g. position 3 of a count of 4.
                row.Clean();
                row.SetItem(item, position == ItemCount - 1);
            }
        }

        private OrderDetailsHeaderViewHolder CreateHeader(ViewGroup parent)
        {
            // The header holder comes from the subclass; its comments view is bound only when the
            // subclass set AnalyseComments, and always to the order details view model.
            var header = InitializeHeader(Context, parent);

            if (header.AnalyseComments != null)
            {
                var set = new BindingContextOwner(Context).CreateBindingSet<BindingContextOwner, CommonOrderDetailsViewModel>();
                set.Bind(header.AnalyseComments).For("HtmlText").To(vm => vm.AnalyseComments).OneWay();
                // Visibility follows HasAnalyseComments through the BoolToVisibility converter.
                set.Bind(header.AnalyseComments).For(v => v.Visibility).To(vm => vm.HasAnalyseComments).WithConversion(new BoolToVisibility()).OneWay();
                set.Apply();
            }

            return header;
        }

        // A row whose layout binds (MvxBind) to the row's view model, set when the row is bound.
        private RecyclerView.ViewHolder CreateBoundRow(int layout, ViewGroup parent)
        {
            // Each bound row gets its own binding context so its layout's bindings point at one
            // row's view model; the adapter's inflater holder is shared.
            var itemContext = new MvxAndroidBindingContext(parent.Context, Context.LayoutInflaterHolder);
            var holder = new LabDefaultViewHolder(itemContext, itemContext.BindingInflate(layout, parent, false));
            // Registered so OnBindViewHolder can later set this row's data context and the result
            // row's click can read it.
            _itemContexts[holder] = itemContext;
            return holder;
        }

        private void ShowResultHistory(CommonLabResultViewModel labResult)
        {
            // A tap on a row whose data context is not a lab result does nothing.
            if (labResult == null)
                return;

            // The dialog is resolved from the IoC container on each tap and gets InitContext
            // before Show.
            var dialog = Mvx.IoCProvider.Resolve<IResultHistoryDialog>();
            dialog.InitContext(Context, labResult, IsAllAnalyses);
            dialog.Show();
        }
    }
}

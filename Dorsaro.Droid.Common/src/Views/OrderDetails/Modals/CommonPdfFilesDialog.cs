/*
 * Shows an order's documents in a full-screen dialog as a ListView topped by a bound header row,
 * and opens a language bottom sheet when a PDF order document is tapped. The list is filled by a
 * one-way MvvmCross binding from CommonOrderDetailsViewModel.DocumentsList to Documents, whose
 * setter refills the adapter. The list, adapter and click handler are set up in OnCreateDialog
 * only when both the list view and the header exist. The handler is removed again on dismiss. Two
 * ArrayAdapter subclasses draw the rows: one shows a document title, the other the text part of a
 * language tuple.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Android.Content;
using Android.Views;
using Android.Widget;
using CommonCore;
using CommonCore.Models;
using CommonCore.ViewModels.Implementation;
using Java.Lang;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Dorsaro.Droid.Common.Adapters;
using Dorsaro.Droid.Common.Dialogs;
using Application = Android.App.Application;
using Dialog = Android.App.Dialog;
using Object = Java.Lang.Object;
using View = Android.Views.View;

namespace Dorsaro.Droid.Common.Views.OrderDetails.Modals
{
    /// <summary>
    /// Needs the two-argument constructor to get a binding context and header layout id; with
    /// either of the other constructors the context stays null, no header is inflated, and no list
    /// setup happens.
    /// </summary>
    public abstract class CommonPdfFilesDialog : BaseFullScreenDialog
    {
        private ListView _documentsListView;
        private IMvxAndroidBindingContext _context;

        private DocumentsListViewAdapter<OrderDocument> _documentsAdapter;

        private ObservableCollection<OrderDocument> _documents;
        /// <summary>
        /// The getter lazily creates an empty collection, so it never returns null.
        /// </summary>
        public ObservableCollection<OrderDocument> Documents
        {
            get
            {
                if (_documents == null)
                    _documents = new ObservableCollection<OrderDocument>();

                return _documents;
            }

            set
            {
                _documents = value;
                // Before the adapter exists, the value is only stored, and OnCreateDialog later
                // seeds the adapter from it; after that, every assignment clears the adapter,
                // refills it and redraws the list.
                if (_documentsAdapter != null)
                {
                    _documentsAdapter.Clear();
                    // A null value leaves the adapter empty, while the getter then hands out a
                    // fresh empty collection.
                    if (value != null)
                        _documentsAdapter.AddAll(value);
                    _documentsAdapter.NotifyDataSetChanged();
                }
            }
        }

        /// <summary>
        /// Stays 0 when either of the other two constructors is used; it is only read together with
        /// the binding context.
        /// </summary>
        private readonly int _orderDetailsPdfHeader;

        public CommonPdfFilesDialog() : base(Resource.Layout.view_order_details_pdf, "PDF_dialog")
        { }

        public CommonPdfFilesDialog(IMvxAndroidBindingContext context, int order_details_pdf_header) : base(Resource.Layout.view_order_details_pdf, "PDF_dialog", context)
        {
            this._context = context;
            _orderDetailsPdfHeader = order_details_pdf_header;
        }
        public CommonPdfFilesDialog(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(Resource.Layout.view_order_details_pdf, "PDF_dialog",
            javaReference, transfer)
        { }
        public override Dialog OnCreateDialog(Android.OS.Bundle savedInstanceState)
        {
            var dialog = base.OnCreateDialog(savedInstanceState);

            // Inflated through the binding context so the header's bindings resolve; this is null
            // whenever no context was given.
            var dialogHeader = _context?.BindingInflate(_orderDetailsPdfHeader, null, false);

            _documentsListView = DialogView?.FindViewById<ListView>(Resource.Id.documents_list);
            if (_documentsListView != null && dialogHeader != null)
            {
                // The header takes list position 0, so every document row sits one position higher
                // than its adapter index; the click handler subtracts that offset.
                _documentsListView.AddHeaderView(dialogHeader);

                if (Context != null)
                {
                    // Reading Documents here creates the empty collection if no binding has
                    // supplied one yet.
                    _documentsAdapter = new DocumentsListViewAdapter<OrderDocument>(Context, Resource.Layout.view_order_details_pdf_item, Documents);
                    _documentsListView.Adapter = _documentsAdapter;

                }

                _documentsListView.ItemClick += DocumentsListViewOnItemClick;
            }

            SetTitle(CommonCoreApp.LocalizationProvider.GetText("", "DocumentsViewModel", "Title"));

            var bindingSetOwner = new BindingContextOwner(_context);
            var set = bindingSetOwner
                .CreateBindingSet<IMvxBindingContextOwner,
                    CommonOrderDetailsViewModel>();
            // Applied after the adapter exists, so the first value pushed from DocumentsList goes
            // through the setter and fills the list.
            set.Bind(this).For(v => v.Documents).To(vm => vm.DocumentsList)
                .OneWay();
            set.Apply();

            return dialog;
        }

        /// <summary>
        /// Converts the ListView position to an adapter index by subtracting the header row. With 3
        /// documents, position 0 (the header) gives -1 and is ignored, position 3 gives index 2 and
        /// is used, and position 4 gives 3, which is not below the count, so it is ignored.
        /// </summary>
        private void DocumentsListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {

            if (_documentsAdapter != null && e.Position - 1 < _documentsAdapter.Count && !(e.Position - 1 < 0))
            {
                var item = _documentsAdapter.GetItem(e.Position - 1);
                if (item != null)
                {
                    BottomLanguageDialogFragment bottomSheet;
                    // Only the two PDF order types open the bottom sheet; any other document type
                    // does nothing when tapped.
                    switch (item.Type)
                    {

                        case OrderDocumentType.PDFOrder:
                        case OrderDocumentType.PDFOrderCumulative:
                            // The bottom sheet receives the tapped document together with this
                            // dialog.
                            bottomSheet = new BottomLanguageDialogFragment(item, this);
                            bottomSheet.Show();
                            break;
                    }
                }
            }
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            if (_documentsListView != null)
            {
                // Undoes the subscription made in OnCreateDialog so repeated creation does not
                // stack handlers.
                _documentsListView.ItemClick -= DocumentsListViewOnItemClick;
            }

            base.OnDismiss(dialog);
        }
    }

    /// <summary>
    /// Every constructor only forwards to ArrayAdapter; only row drawing is changed.
    /// </summary>
    public class DocumentsListViewAdapter<T> : ArrayAdapter<T> where T : OrderDocument
    {
        public DocumentsListViewAdapter(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        { }
        public DocumentsListViewAdapter(Context context, int textViewResourceId) : base(context, textViewResourceId)
        { }
        public DocumentsListViewAdapter(Context context, int resource, int textViewResourceId) : base(context, resource, textViewResourceId)
        { }
        public DocumentsListViewAdapter(Context context, int textViewResourceId, T[] objects) : base(context, textViewResourceId, objects)
        { }
        public DocumentsListViewAdapter(Context context, int resource, int textViewResourceId, T[] objects) : base(context, resource, textViewResourceId, objects)
        { }
        public DocumentsListViewAdapter(Context context, int textViewResourceId, IList<T> objects) : base(context, textViewResourceId, objects)
        { }
        public DocumentsListViewAdapter(Context context, int resource, int textViewResourceId, IList<T> objects) : base(context, resource, textViewResourceId, objects)
        { }

        /// <summary>
        /// Reuses the recycled row when one is given, otherwise inflates the item layout, then
        /// writes the document title into it. The final fallback means the method never returns
        /// null, even if inflation failed.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (convertView == null)
            {
                var inflater = LayoutInflater.From(Context);
                convertView = inflater?.Inflate(Resource.Layout.view_order_details_pdf_item, null);
            }

            var item = GetItem(position);
            if (item != null)
            {
                var title = convertView?.FindViewById<TextView>(Resource.Id.title);
                if (title != null)
                {
                    title.Text= item.Title;
                }
            }

            return convertView ?? new View(Application.Context);
        }
    }

    /// <summary>
    /// Items are tuples whose first element is the text shown; the CommonLanguages value in the
    /// second element is not used for display.
    /// </summary>
    public class LanguageListViewAdapter<T> : ArrayAdapter<T> where T : Tuple<string, CommonLanguages>
    {
        public LanguageListViewAdapter(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        { }
        public LanguageListViewAdapter(Context context, int textViewResourceId) : base(context, textViewResourceId)
        { }
        public LanguageListViewAdapter(Context context, int resource, int textViewResourceId) : base(context, resource, textViewResourceId)
        { }
        public LanguageListViewAdapter(Context context, int textViewResourceId, T[] objects) : base(context, textViewResourceId, objects)
        { }
        public LanguageListViewAdapter(Context context, int resource, int textViewResourceId, T[] objects) : base(context, resource, textViewResourceId, objects)
        { }
        public LanguageListViewAdapter(Context context, int textViewResourceId, IList<T> objects) : base(context, textViewResourceId, objects)
        { }
        public LanguageListViewAdapter(Context context, int resource, int textViewResourceId, IList<T> objects) : base(context, resource, textViewResourceId, objects)
        { }

        /// <summary>
        /// Same recycle-or-inflate pattern as the document adapter, but with the language row
        /// layout, filling the language label from Item1.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (convertView == null)
            {
                var inflater = LayoutInflater.From(Context);
                convertView = inflater?.Inflate(Resource.Layout.view_order_details_pdf_lang, null);
            }

            var item = GetItem(position);
            if (item != null)
            {
                var language = convertView?.FindViewById<TextView>(Resource.Id.language);
                if (language != null)
                {
                    language.Text= item.Item1;
                }
            }

            return convertView ?? new View(Application.Context);
        }
    }
}

/*
 * Shows a bottom sheet listing the languages of an order document. When one is picked, it closes
 * itself and its parent dialog and runs the document's action with the document type and chosen
 * language. The list view gets its click handler in OnCreateView, is filled in OnStart from the
 * document's language list, and is unhooked in OnDestroyView. Show() attaches the sheet to the
 * current activity's support fragment manager. Without a document, as with the parameterless or
 * JNI constructors, OnStart dismisses it at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using CommonCore;
using CommonCore.Models;
using AndroidX.Fragment.App;
using Google.Android.Material.BottomSheet;
using MvvmCross;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.ViewModels;
using Dorsaro.Droid.Common.Dialogs;
using Dorsaro.Droid.Common.Services;
using Debug = System.Diagnostics.Debug;
using EventArgs = System.EventArgs;

namespace Dorsaro.Droid.Common.Views.OrderDetails.Modals
{
    public class BottomLanguageDialogFragment : BottomSheetDialogFragment
    {
        private readonly OrderDocument _document;
        private readonly BaseFullScreenDialog _parrent;
        private LanguageListViewAdapter<Tuple<string, CommonLanguages>> _adapter;
        private ListView _list;

        /// <summary>
        /// Runtime constructor for wrapping an existing Java object; the document and parent stay
        /// null here.
        /// </summary>
        protected BottomLanguageDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        public BottomLanguageDialogFragment()
        {
        }
        /// <summary>
        /// The document supplies both the rows and the action run on selection; the parent is
        /// dismissed along with this sheet.
        /// </summary>
        public BottomLanguageDialogFragment(OrderDocument document, BaseFullScreenDialog parrent)
        {
            _document = document;
            _parrent = parrent;
          

        }


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The style must be set here, before the dialog is created, for the bottom sheet theme
            // to take effect.
            this.SetStyle(DialogFragmentStyle.Normal, Resource.Style.ModalBottomSheetDialog);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var root = inflater.Inflate(Resource.Layout.view_order_detail_bottom_language_dialog, null);
            if (root != null)
            {
                _list = root.FindViewById<ListView>(Resource.Id.language);
                if (_list != null)
                {
                    // Paired with the removal in OnDestroyView, so a recreated view never leaves
                    // the handler attached to a discarded list.
                    _list.ItemClick += ListOnItemClick;
                    
                   
                }
               
            }

            return root;
        }
        public override void OnDestroyView()
        {
            if (_list != null)
            {
                _list.ItemClick -= ListOnItemClick;
            }
            
            
            base.OnDestroyView();
           
        }
        public override void OnStart()
        {
            base.OnStart();
            // Without a document there is nothing to list or execute.
            if (_document == null)
            {
                Dismiss();
                return;
            }
            if (_list != null)
            {
                 
                if (Context != null)
                    {
                        var items=new List<Tuple<string,CommonLanguages>>();

                        if (_document?.LanguagesList != null)
                        foreach (DocumentsLanguageModel documentsLanguageModel in _document.LanguagesList)
                        {
                            // Entries missing a model, a language or a label are skipped; three
                            // models, one with a null LanguageAsString, yield two rows.
                            if (documentsLanguageModel != null && documentsLanguageModel.Language != null && documentsLanguageModel.LanguageAsString != null)
                            {
                                {
                                    var item = new Tuple<string, CommonLanguages>(documentsLanguageModel.LanguageAsString, documentsLanguageModel.Language);
                                    items.Add(item);
                                }
                                
                            }
                        }
                        // The adapter is rebuilt on every OnStart, so returning to the sheet
                        // reloads the document's current list.
                        _adapter = new LanguageListViewAdapter<Tuple<string, CommonLanguages>>(
                            Context, 
                            Resource.Layout.view_order_details_pdf_lang,
                            items);
                       
                    }
                // If Context was null, the previous adapter (or null) is kept, so the list may
                // show old rows or none.
                _list.Adapter = _adapter;
                _adapter?.NotifyDataSetChanged();
            }
            
         
        }
        private void ListOnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // With no adapter, the lifted comparison is false and the click is ignored.
            if (e.Position >= 0 && e.Position < _adapter?.Count)
            {

                var value= _adapter.GetItem(e.Position);
                if(value != null)
                {
                    // Both dialogs close before the action runs, so the action starts with them
                    // already dismissed.
                    Dismiss();
                    _parrent?.Dismiss();
                    _document?.Action?.Execute(new Tuple<OrderDocumentType, CommonLanguages>(_document.Type, (CommonLanguages)value.Item2));
                    
                }

                
                
               
            }
        }
        public  void Show()
        {
#pragma warning disable CS0618
            Android.Util.Log.Info("Pdflang", $"Show");
            // Null when the current activity is not a FragmentActivity; nothing is then shown.
            var parentFragmentManager = (VApplicationServices.CurrentActivity as AndroidX.Fragment.App.FragmentActivity)?.SupportFragmentManager;
            try
            {
                // A finishing activity cannot host a new dialog, so showing is skipped.
                if (VApplicationServices.CurrentActivity != null && !VApplicationServices.CurrentActivity.IsFinishing)
                {
                    if (parentFragmentManager != null) Show(parentFragmentManager, "pdf_btm_dialog");
                }
            }
            catch (Exception e)
            {
                // Failures while showing are logged and swallowed, not passed to the caller.
                Android.Util.Log.Info("pdf_btm_dialog", e.ToString());
            }
#pragma warning restore CS0618
        }
    }
}

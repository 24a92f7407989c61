/*
 * Row holder for the antibiogram button in the order details list. CreateBindings finds the button
 * and the top divider, then styles the button and sets its localized text. It also hooks a click
 * handler on the whole row and binds the view model's IsOldAnalysis one way to the holder; that
 * setter hides the top divider for old analyses. A row click opens an AntibiogramDialog built from
 * the context saved in CreateBindings and the all-analyses flag given at construction. Clean
 * removes the click handler and clears the bindings.
 */
using System;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Dorsaro.Droid.Common.Adapters;
using Dorsaro.Droid.Common.Helpers;
using Dorsaro.Droid.Common.Views.OrderDetails.Modals.Antibiogram;
using CommonCore;
using CommonCore.ViewModels.Implementation;

namespace Dorsaro.Droid.Common.Views.OrderDetails.ResultHolders
{
    public class AntibiogramViewHolder : OrderDetailViewHolder
    {
        private Button _antibiogramButton;
        private View _dividerTop;
        private IMvxAndroidBindingContext _context;
        private bool _allAnalyses;
        private bool _isOldAnalysis;

        /// <summary>
        /// The binding calls this setter. Before CreateBindings has found the divider, the setter
        /// only stores the value.
        /// </summary>
        public bool IsOldAnalysis
        {
            get => _isOldAnalysis;
            set
            {
                _isOldAnalysis = value;
                if (_isOldAnalysis&&_dividerTop!=null)
                {
                    _dividerTop.Visibility = ViewStates.Gone; 
                }
                else
                {
                    if(_dividerTop != null)
                        _dividerTop.Visibility = ViewStates.Visible; 
                }
                
            }
        }

        public AntibiogramViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        /// <summary>
        /// allAnalyses chooses the button font (book when true, medium otherwise) and is passed on
        /// to the dialog.
        /// </summary>
        public AntibiogramViewHolder(IMvxAndroidBindingContext context, View item, bool allAnalyses) : base(context,
            item)
        {
            _allAnalyses = allAnalyses;
        }

        public override void Clean()
        {
            // Pairs with the += in CreateBindings. Without it, each rebind of a recycled holder
            // would add another handler, and one click would open one dialog per subscription.
            if (ItemView != null) ItemView.Click -= ItemViewOnClick;
            ContentBindingOwner?.BindingContext?.ClearAllBindings();
        }

        public override void CreateBindings(CommonBaseViewModel value, IMvxAndroidBindingContext context,
            bool isLastItem)
        {
            // Kept so the click handler can build the dialog from it.
            _context = context;
            _antibiogramButton = ItemView.FindViewById<Button>(Resource.Id.btnantibiogram);
            _dividerTop = ItemView.FindViewById<View>(Resource.Id.divider_t);

            if (_antibiogramButton != null)
            {
                _antibiogramButton.Typeface = _allAnalyses ? FontHelper.FruNBook: FontHelper.FruNMedium;
                _antibiogramButton.BackgroundTintMode = PorterDuff.Mode.Add;
                _antibiogramButton.BackgroundTintList = ColorStateList.ValueOf(Color.Transparent);
                _antibiogramButton.CompoundDrawableTintList = ColorStateList.ValueOf(Color.Transparent);
                _antibiogramButton.CompoundDrawableTintMode = PorterDuff.Mode.Add;
                // The key is the order details screen's, so the layout's MvxLang finds no text in all analyses.
                _antibiogramButton.Text = CommonCoreApp.LocalizationProvider.GetText("", LocKeys.ORDERDETAILSVIEWMODEL, "AntibiogramButtonName");
            }

            ItemView.Click += ItemViewOnClick;

            // For a view model of another type the cast yields null, and the binding context below
            // is then built with a null data context.
            var vm = value as CommonAntibiogramRowViewModel;

            ItemContext = new MvxAndroidBindingContext(Android.App.Application.Context,
                context?.LayoutInflaterHolder,
                vm);
            ContentBindingOwner = new BindingContextOwner(ItemContext);

            var set = ContentBindingOwner.CreateBindingSet<BindingContextOwner, CommonAntibiogramRowViewModel>();
            // One way only: the view model drives the divider's visibility, and the holder never
            // writes back.
            set.Bind(this).For(v => v.IsOldAnalysis).To(vm => vm.IsOldAnalysis).OneWay();
            set.Apply();
        }

        private void ItemViewOnClick(object sender, EventArgs e)
        {
            var _antibiogramData = new AntibiogramDialog(_context, _allAnalyses);
            _antibiogramData.Show();
        }
    }
}

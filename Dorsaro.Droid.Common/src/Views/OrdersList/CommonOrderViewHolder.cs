/*
 * Binds one order row of a RecyclerView to a CommonOrderRowViewModel. The constructor looks up up
 * to four text views by id. SetItem stores the model, hooks the row's click, lets the subclass
 * fill its own fields through SetCustomModel, and then fills date and validity text, font weight
 * and severity colour. A click passes the stored model to SetSelectedOrderCommand. Each SetItem
 * call adds one click subscription and each Clean removes one, so the two calls need to be paired
 * to keep a single handler on the view.
 */
using AndroidX.RecyclerView.Widget;
using CommonCore.Models;
using CommonCore.ViewModels.Implementation;
using MvvmCross.Commands;
using System;
using Dorsaro.Droid.Common.Adapters;
using Dorsaro.Droid.Common.Helpers;
using Android.Widget;
using Android.Views;

namespace Dorsaro.Droid.Common.Views.OrdersList
{
    public abstract class CommonOrderViewHolder : RecyclerView.ViewHolder, ICViewHolder<CommonOrderRowViewModel>
    {
        /// <summary>
        /// Item view kept from the constructor; stays null when the JNI-handle constructor is used,
        /// and then SetItem and Clean skip the click hook.
        /// </summary>
        private View _view;
        /// <summary>
        /// Last model given to SetItem; the click handler sends this one, so a recycled view
        /// reports the row it currently shows.
        /// </summary>
        private CommonOrderRowViewModel _model;
        /// <summary>
        /// Each of these stays null when the item view is null or the inflated layout lacks the id,
        /// which is why every use is null-checked.
        /// </summary>
        protected readonly TextView OrderRowName;
        protected readonly TextView OrderDate;
        protected readonly TextView OrderValidity;
        protected readonly TextView OrderSmallValidity;

        /// <summary>
        /// Assigned from outside, in this project by the adapter's one-way binding; while it is
        /// null, clicks do nothing.
        /// </summary>
        public IMvxCommand<CommonOrderRowViewModel> SetSelectedOrderCommand { get; set; }

        public CommonOrderViewHolder(nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public CommonOrderViewHolder(View itemView) : base(itemView)
        {
            _view = itemView;

            if (_view != null)
            {
                OrderRowName = _view.FindViewById<TextView>(Resource.Id.order_row_name);
                OrderDate = _view.FindViewById<TextView>(Resource.Id.order_date);
                OrderValidity = _view.FindViewById<TextView>(Resource.Id.order_validity);
                OrderSmallValidity = _view.FindViewById<TextView>(Resource.Id.order_small_validity);
            }
        }

        public void SetItem(CommonOrderRowViewModel model, bool isLastItem)
        {
			_model = model;

            if (_view != null)
            {
                // Adds a handler on every call, so rebinding a holder without calling Clean first
                // attaches the handler again and runs the command once per attachment.
                _view.Click += ViewOnClick;
            }

            if (_model != null)
            {
                // Runs before the shared fields below are filled, and only when the model is
                // non-null.
                this.SetCustomModel(_model);

                if (OrderDate != null)
                {
                    OrderDate.Text = _model.OrderItem?.PrescriptionDate ?? string.Empty;
                    // A missing OrderItem counts as unread, so the font is chosen as for Read ==
                    // false.
                    OrderDate.Typeface = Helpers.BoolToLightBoldFont(_model.OrderItem?.Read ?? false);
                }

                if (OrderValidity != null)
                {
                    OrderValidity.Text = _model.OrderItem?.Validity ?? string.Empty;
                    OrderValidity.Typeface = Helpers.BoolToLightBoldFont(_model.OrderItem?.Read ?? false);
                    // A missing OrderItem or severity falls back to Severity.Default before it is
                    // mapped to a colour.
                    OrderValidity.SetTextColor(VColors.ToAndroidColor(Helpers.SeverityToColorWithGreen(_model.OrderItem?.ResultSeverity ?? Severity.Default)));
                }

                if (OrderSmallValidity != null)
                {
                    OrderSmallValidity.Text = _model.OrderItem?.ValidityAbbreviated ?? string.Empty;
                    OrderSmallValidity.Typeface = Helpers.BoolToLightBoldFont(_model.OrderItem?.Read ?? false);
                    OrderSmallValidity.SetTextColor(VColors.ToAndroidColor(Helpers.SeverityToColorWithGreen(_model.OrderItem?.ResultSeverity ?? Severity.Default)));
                }
            }
        }

        public abstract void SetCustomModel(CommonOrderRowViewModel model);

        /// <summary>
        /// Removes one subscription added by SetItem.
        /// </summary>
        public void Clean()
        {
            if (_view != null)
            {
                _view.Click -= ViewOnClick;
            }
        }

        private void ViewOnClick(object sender, EventArgs e)
        {
            SetSelectedOrderCommand?.Execute(_model);
        }
    }
}

/*
 * Result row for a COVID result that runs the view model's GoToCertificate command when its layout
 * or its underlined certificate text is tapped. The adapter calls Clean before each rebind, which
 * removes both click handlers and clears the bindings; CreateBindings then builds a fresh binding
 * context for the new view model and subscribes the handlers again.
 */
using System;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using CommonCore;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using CommonCore.ViewModels.Implementation;
using MvvmCross.Commands;
using Dorsaro.Droid.Common.Adapters;

namespace Dorsaro.Droid.Common.Views.OrderDetails.ResultHolders
{
    public class LabResultCovidRowViewHolder : OrderDetailViewHolder
    {
        private LinearLayout _layout;
        private TextView _textView;
        private IMvxCommand _goToCertificate;

        public IMvxCommand GoToCertificate
        {
            get => _goToCertificate;
            set => _goToCertificate = value;
        }

        private void LayoutOnClick(object sender, EventArgs e)
        {
            // Does nothing until the binding has set the command.
            GoToCertificate?.Execute();
        }

        public LabResultCovidRowViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        public LabResultCovidRowViewHolder(IMvxAndroidBindingContext context, View item) : base(context, item)
        {
        }

        public override void Clean()
        {
            // Without this, each rebind of a recycled row would add another handler and one tap
            // would run the command several times.
            if (_layout != null) _layout.Click -= LayoutOnClick;
            if (_textView != null) _textView.Click -= LayoutOnClick;
            ContentBindingOwner?.BindingContext?.ClearAllBindings();
        }

        public override void CreateBindings(CommonBaseViewModel value, IMvxAndroidBindingContext context,
            bool isLastItem)
        {
            var vm = value as CommonResultCovidViewModel;
            // A fresh context on each bind, with the row's view model as data context; a value
            // that is not a COVID view model gives a null data context.
            ItemContext = new MvxAndroidBindingContext(Android.App.Application.Context,
                context?.LayoutInflaterHolder,
                vm);
            ContentBindingOwner = new BindingContextOwner(ItemContext);
            var set = ContentBindingOwner.CreateBindingSet<BindingContextOwner, CommonResultCovidViewModel>();

            _layout = ItemView.FindViewById<LinearLayout>(Resource.Id.layout);
            _textView = ItemView.FindViewById<TextView>(Resource.Id.inner_cov_button);

            set.Bind(this).For(v => v.GoToCertificate).To(vm => vm.GoToCertificate).OneWay();

            set.Apply();
            if (_layout != null) _layout.Click += LayoutOnClick;

            if (_textView != null)
            {
                _textView.Click += LayoutOnClick;
                var content =
                    new SpannableString(CommonCoreApp.LocalizationProvider.GetText("", "OrderDetailsViewModel",
                        "CovidCertificateButton"));
                // The underline covers the whole text, from 0 to its length.
                content.SetSpan(new UnderlineSpan(), 0, content.Length(), 0);
                _textView.SetText(content, TextView.BufferType.Spannable);
            }
        }
    }
}

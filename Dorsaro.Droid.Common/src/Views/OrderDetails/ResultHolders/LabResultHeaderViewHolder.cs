/*
 * Row holder for a lab result header in the order details list, showing the analysis name and
 * sample date of a ReportItem. CreateBindings builds a binding context over a
 * CommonLabResultViewModel and finds the text views. It then binds the view model's Result one way
 * to the holder's Result property, whose setter fills and styles the views according to the item's
 * level. Clean clears the bindings.
 */
using System;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using CommonCore.Models;
using Dorsaro.Droid.Common.Adapters;
using Dorsaro.Droid.Common.Helpers;
using CommonCore.ViewModels.Implementation;

namespace Dorsaro.Droid.Common.Views.OrderDetails.ResultHolders
{
    public class LabResultHeaderViewHolder : OrderDetailViewHolder
    {
        private TextView _analiseName;
        private TextView _sampleDate;
        private LinearLayout _relative;

        private ReportItem _report;

        /// <summary>
        /// A null value is stored but leaves the views untouched, so a recycled row keeps its
        /// previous texts.
        /// </summary>
        public ReportItem Result
        {
            get => _report;
            set
            {
                _report = value;
                if (value != null)
                {
                    if (_analiseName != null)
                    {
                        _analiseName.Text = value.AnalisysName;
                        // Level 1 names use the 17dp size and every other level uses 15dp. The
                        // sizes are read as pixels and applied with the Px unit, so they are not
                        // scaled a second time.
                        var textSize =
                            value.Level == 1
                                ? Android.App.Application.Context.Resources?.GetDimensionPixelSize(Resource.Dimension
                                    .text_17dp)
                                : Android.App.Application.Context.Resources?.GetDimensionPixelSize(Resource.Dimension
                                    .text_15dp);

                        // If resources are unavailable, textSize is null and the size from the
                        // layout stays.
                        if (textSize != null) _analiseName.SetTextSize(ComplexUnitType.Px, textSize.Value);
                        _analiseName.Typeface = OrdersList.Helpers.LevelToBoldFont(value);
                        _analiseName.SetTextColor(VColors.ToAndroidColor(VColors.VNewGray));
                    }

                    if (_sampleDate != null)
                    {
                        _sampleDate.Text = value.SampleDate;
                        _sampleDate.Typeface = FontHelper.FruNBook;
                        // The sample date shows for every level except 1; e.g. level 2 shows it
                        // and level 1 hides it.
                        _sampleDate.Visibility = value.Level == 1 ? ViewStates.Gone : ViewStates.Visible;
                    }
                }
            }
        }

        public LabResultHeaderViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        public LabResultHeaderViewHolder(IMvxAndroidBindingContext context, View item) : base(context, item)
        {
        }

        public override void Clean()
        {
            ContentBindingOwner?.BindingContext?.ClearAllBindings();
        }

        public override void CreateBindings(CommonBaseViewModel value, IMvxAndroidBindingContext context,
            bool isLastItem)
        {
            var vm = value as CommonLabResultViewModel;
            ItemContext = new MvxAndroidBindingContext(Android.App.Application.Context,
                context?.LayoutInflaterHolder,
                vm);
            ContentBindingOwner = new BindingContextOwner(ItemContext);
            
            var set = ContentBindingOwner.CreateBindingSet<BindingContextOwner, CommonLabResultViewModel>();

            // Views are looked up before Apply so that the first value pushed by the binding can
            // reach them.
            _analiseName = ItemView.FindViewById<TextView>(Resource.Id.AnalisysName);
            _sampleDate = ItemView.FindViewById<TextView>(Resource.Id.SampleDate);
            _relative = ItemView.FindViewById<LinearLayout>(Resource.Id.relative);

            set.Bind(this).For(v => v.Result).To(vm => vm.Result).OneWay();
            set.Apply();
        }
    }
}

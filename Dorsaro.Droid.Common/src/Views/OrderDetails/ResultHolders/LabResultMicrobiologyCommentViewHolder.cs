/*
 * Row holder for a microbiology comment in the order details list. CreateBindings stores the
 * last-item flag and builds a binding context over a CommonMicrobiologyCommentViewModel. It then
 * finds the comment text view and the divider, and binds the comment text and IsOldAnalysis one
 * way to the holder. Clean clears the bindings.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using CommonCore.ViewModels.Implementation;
using Dorsaro.Droid.Common.Adapters;

namespace Dorsaro.Droid.Common.Views.OrderDetails.ResultHolders
{
    public class LabResultMicrobiologyCommentViewHolder : OrderDetailViewHolder
    {
        private TextView _microbiologyCommentTv;
        private string _microbiologyComment;
        private bool _isOldAnalysis;
        private bool _isLastItem;
        private View _divider;

        public string MicrobiologyComment
        {
            get => _microbiologyComment;
            set
            {
                _microbiologyComment = value;
                if (_microbiologyCommentTv != null) _microbiologyCommentTv.Text = _microbiologyComment;
            }
        }

        /// <summary>
        /// The divider shows for old analyses and is hidden otherwise, except on the last row,
        /// where it always shows. For example, a new analysis on the last row still shows the
        /// divider.
        /// </summary>
        public bool IsOldAnalysis
        {
            get => _isOldAnalysis;
            set
            {
                _isOldAnalysis = value;
                if (_divider != null)
                {
                    _divider.Visibility = _isOldAnalysis ? ViewStates.Visible : ViewStates.Gone;
                    if (_isLastItem)
                    {
                        _divider.Visibility = ViewStates.Visible;
                    }
                }
            }
        }

        public LabResultMicrobiologyCommentViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        public LabResultMicrobiologyCommentViewHolder(IMvxAndroidBindingContext context, View item) : base(context, item)
        {
        }

        public override void Clean()
        {
            ContentBindingOwner?.BindingContext?.ClearAllBindings();
        }

        public override void CreateBindings(CommonBaseViewModel value, IMvxAndroidBindingContext context,
            bool isLastItem)
        {
            var vm = value as CommonMicrobiologyCommentViewModel;
            // Must be set before Apply, because the IsOldAnalysis setter reads it when the binding
            // first pushes its value.
            _isLastItem = isLastItem;
            ItemContext = new MvxAndroidBindingContext(Android.App.Application.Context,
                context?.LayoutInflaterHolder,
                vm);
            ContentBindingOwner = new BindingContextOwner(ItemContext);

            var set = ContentBindingOwner.CreateBindingSet<BindingContextOwner, CommonMicrobiologyCommentViewModel>();

            // Found before Apply so that the setters, which skip null views, can update them on
            // the first push.
            _microbiologyCommentTv = ItemView.FindViewById<TextView>(Resource.Id.microbiologyComment);
            _divider = ItemView.FindViewById<View>(Resource.Id.divider);

            set.Bind(this).For(v => v.MicrobiologyComment).To(vm => vm.MicrobiologyComment).OneWay();
            set.Bind(this).For(v => v.IsOldAnalysis).To(vm => vm.IsOldAnalysis).OneWay();
            set.Apply();
        }
    }
}

/*
 * Row holder for a lab report comment in the order details list. CreateBindings builds a binding
 * context over a CommonReportCommentViewModel and finds the comment text view, the reference value
 * list and the divider. It then binds four view model properties one way to the holder's
 * properties. Each setter stores its value and pushes it into whichever views have been found, so
 * a row shows either HTML comment text or a list of value and reference lines. The divider is
 * hidden when there are several comments. Clean clears the bindings.
 */
using Dorsaro.Droid.Common.Widget;
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using CommonCore;
using CommonCore.Models;
using CommonCore.ViewModels.Implementation;
using Dorsaro.Droid.Common.Adapters;

namespace Dorsaro.Droid.Common.Views.OrderDetails.ResultHolders
{
    public class LabResultCommentRowView : OrderDetailViewHolder
    {
        private HtmlFormattedTextView _commentTv;
        private string _labComment;
        private LinearLayout _resultReferenceValueAndUnitList;
        View _divider;
        private bool _isAdditionalReferenceComment;
        private List<AdditionalReferenceValue> _additionalReferenceValues;
        private bool _hasMultipleComments;

        public string LabComment
        {
            get => _labComment;
            set
            {
                _labComment = value;
                if (_commentTv != null) _commentTv.HtmlText = value;
            }
        }

        /// <summary>
        /// Switches between the two display modes. True shows the reference value list and hides
        /// the comment text, and false does the reverse.
        /// </summary>
        public bool IsAdditionalReferenceComment
        {
            get => _isAdditionalReferenceComment;
            set
            {
                _isAdditionalReferenceComment = value;
                if (_commentTv != null)
                {
                    if (_isAdditionalReferenceComment)
                        _commentTv.Visibility = ViewStates.Gone;
                    else
                        _commentTv.Visibility = ViewStates.Visible;
                }

                if (_resultReferenceValueAndUnitList != null)
                {
                    if (_isAdditionalReferenceComment)
                        _resultReferenceValueAndUnitList.Visibility = ViewStates.Visible;
                    else
                        _resultReferenceValueAndUnitList.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Rebuilds the list on every set. Old children are removed first so a recycled row does
        /// not keep lines from its previous item, and a null or empty list leaves the list empty.
        /// </summary>
        public List<AdditionalReferenceValue> AdditionalReferenceValues
        {
            get => _additionalReferenceValues;
            set
            {
                _additionalReferenceValues = value;
                if (_resultReferenceValueAndUnitList != null)
                {
                    _resultReferenceValueAndUnitList.RemoveAllViews();

                    if (_additionalReferenceValues != null)
                    {
                        if (_additionalReferenceValues.Count > 0)
                        {
                            foreach (var item in _additionalReferenceValues)
                            {
                                // Each entry is inflated through the layout inflater of this row's
                                // binding context, without a parent. That inflater exists only
                                // after CreateBindings has set ItemContext.
                                var itemView =
                                    ItemContext?.LayoutInflaterHolder?.LayoutInflater?.Inflate(
                                        Resource.Layout.view_order_details_row_comment_view_reference_tv,null) as TextView;
                                _resultReferenceValueAndUnitList.AddView(itemView);
                                if (itemView != null)
                                {
                                    // Value and reference share one text view on two lines; e.g.
                                    // value A and reference B show as A, a line break, then B.
                                    // Single-line mode is turned off so the break is visible.
                                    itemView.Text = item.Value + Environment.NewLine + item.Reference;
                                    itemView.SetSingleLine(false);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With several comments the divider is hidden, and with a single comment it is shown.
        /// </summary>
        public bool HasMultipleComments
        {
            get => _hasMultipleComments;
            set
            {
                _hasMultipleComments = value;
                if (_divider != null)
                {
                    _divider.Visibility = _hasMultipleComments ? ViewStates.Gone : ViewStates.Visible;
                }
            }
        }

        public LabResultCommentRowView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        public LabResultCommentRowView(IMvxAndroidBindingContext context, View item) : base(context, item)
        {
        }

        public override void Clean()
        {
            ContentBindingOwner?.BindingContext?.ClearAllBindings();
        }

        public override void CreateBindings(CommonBaseViewModel value, IMvxAndroidBindingContext context,
            bool isLastItem)
        {
            // The as cast yields null when the view model is not a CommonReportCommentViewModel.
            var vm = value as CommonReportCommentViewModel;
            ItemContext = new MvxAndroidBindingContext(Android.App.Application.Context,
                context?.LayoutInflaterHolder,
                vm);
            ContentBindingOwner = new BindingContextOwner(ItemContext);

            var set = ContentBindingOwner.CreateBindingSet<BindingContextOwner, CommonReportCommentViewModel>();

            // The views are found before Apply below because applying pushes the current values
            // into the setters, and the setters skip any view that is still null.
            _commentTv = ItemView.FindViewById<HtmlFormattedTextView>(Resource.Id.commentTv);
            _resultReferenceValueAndUnitList = ItemView.FindViewById<LinearLayout>(Resource.Id.resultReferenceValueAndUnitList);
            _divider = ItemView.FindViewById(Resource.Id.divider);

            set.Bind(this).For(v => v.LabComment).To(vm => vm.LabComment).OneWay();
            set.Bind(this).For(v => v.AdditionalReferenceValues).To(vm => vm.AdditionalReferenceValues).OneWay();
            set.Bind(this).For(v => v.IsAdditionalReferenceComment).To(vm => vm.IsAdditionalReferenceComment).OneWay();
            set.Bind(this).For(v => v.HasMultipleComments).To(vm => vm.HasMultipleComments).OneWay();
            set.Apply();
        }
    }
}

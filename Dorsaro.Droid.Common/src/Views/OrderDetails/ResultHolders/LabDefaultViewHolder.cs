/*
 * Row holder that keeps the item view exactly as its layout inflates it, with no bindings or
 * handlers, so Clean and CreateBindings have nothing to do.
 */
using System;
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using CommonCore.Models;
using CommonCore.ViewModels.Implementation;

namespace Dorsaro.Droid.Common.Views.OrderDetails.ResultHolders
{
    public class LabDefaultViewHolder : OrderDetailViewHolder
    {
        public LabDefaultViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public LabDefaultViewHolder(IMvxAndroidBindingContext context, View item) : base(context, item)
        {
        }

        public override void Clean()
        {
        }

        /// <summary>
        /// The view model and isLastItem are ignored, so the row shows only what the inflated
        /// layout holds.
        /// </summary>
        public override void CreateBindings(CommonBaseViewModel value, IMvxAndroidBindingContext context,
            bool isLastItem)
        {
        }
    }
}

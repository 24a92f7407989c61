/*
 * Base row holder for the order details list. SetItem forwards the row view model and the
 * last-item flag to the subclass's CreateBindings, together with the binding context kept from
 * construction. Subclasses implement Clean to undo what CreateBindings attached.
 */
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using CommonCore.Models;
using Dorsaro.Droid.Common.Adapters;
using System;
using CommonCore.ViewModels.Implementation;

namespace Dorsaro.Droid.Common.Views.OrderDetails
{
    public abstract class OrderDetailViewHolder : RecyclerView.ViewHolder, ICViewHolder<CommonBaseViewModel>
    {
        /// <summary>
        /// Set only by the context-taking constructor. When the holder is created from a Java
        /// handle, this stays null and SetItem passes that null on.
        /// </summary>
        private readonly IMvxAndroidBindingContext _context;
        protected IMvxAndroidBindingContext ItemContext;
        protected BindingContextOwner ContentBindingOwner;

        public OrderDetailViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public OrderDetailViewHolder(IMvxAndroidBindingContext context, View item) : base(@item)
        {
            _context = context;
        }

        public virtual void SetItem(CommonBaseViewModel value, bool isLastItem)
        {
            CreateBindings(value, _context, isLastItem);
        }

        public abstract void Clean();

        public abstract void CreateBindings(CommonBaseViewModel value, IMvxAndroidBindingContext context,
            bool lastItem);
    }
}

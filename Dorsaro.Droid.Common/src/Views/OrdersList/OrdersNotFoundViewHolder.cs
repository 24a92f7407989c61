using System;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Dorsaro.Droid.Common.Views.OrdersList
{
    public class OrdersNotFoundViewHolder : RecyclerView.ViewHolder
    {
        public OrdersNotFoundViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public OrdersNotFoundViewHolder(View itemView) : base(itemView)
        {
        }
    }
}

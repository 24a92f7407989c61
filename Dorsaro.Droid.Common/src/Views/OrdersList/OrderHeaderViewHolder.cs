using System;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Dorsaro.Droid.Common.Views.OrdersList
{
    public class OrderHeaderViewHolder : RecyclerView.ViewHolder
    {
        public OrderHeaderViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public OrderHeaderViewHolder(View itemView) : base(itemView)
        {
        }
    }
}

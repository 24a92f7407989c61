using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;

namespace Dorsaro.Droid.Common.Views.OrderDetails
{
    public class OrderDetailsHeaderViewHolder : RecyclerView.ViewHolder
    {
        /// <summary>The text view of the lab's comments on the order, if the header layout has one.</summary>
        public TextView AnalyseComments;

        public OrderDetailsHeaderViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public OrderDetailsHeaderViewHolder(View itemView) : base(itemView)
        {
        }
    }
}

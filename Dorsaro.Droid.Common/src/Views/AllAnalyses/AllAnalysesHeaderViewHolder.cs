/*
 * Header row of the all analyses list: it adds no behaviour to the order details header and passes
 * each constructor's arguments straight to it.
 */
using System;
using Android.Runtime;
using Android.Views;
using Dorsaro.Droid.Common.Views.OrderDetails;

namespace Dorsaro.Droid.Common.Views.AllAnalyses
{
    public class AllAnalysesHeaderViewHolder : OrderDetailsHeaderViewHolder
    {
        public AllAnalysesHeaderViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AllAnalysesHeaderViewHolder(View itemView) : base(itemView)
        {
        }
    }
}

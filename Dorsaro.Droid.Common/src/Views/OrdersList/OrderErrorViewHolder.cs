/*
 * A row holder with no behaviour of its own. The IntPtr constructor lets the Android runtime wrap
 * an existing Java instance.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Color = System.Drawing.Color;
using AndroidX.RecyclerView.Widget;

namespace Dorsaro.Droid.Common.Views.OrdersList
{
	public class OrderErrorViewHolder : RecyclerView.ViewHolder
	{
		public OrderErrorViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public OrderErrorViewHolder(View itemView) : base(itemView)
		{
		}
	}
}

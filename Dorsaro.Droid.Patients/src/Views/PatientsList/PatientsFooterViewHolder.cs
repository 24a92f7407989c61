/*
 * A RecyclerView view holder with no state of its own. One constructor wraps an inflated item
 * view, and the other lets the binding runtime wrap an existing Java object.
 */
using System;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Dorsaro.Droid.Patients.Views.PatientsList
{
    public class PatientsFooterViewHolder : RecyclerView.ViewHolder
    {
        public PatientsFooterViewHolder(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public PatientsFooterViewHolder(View itemView) : base(itemView)
        {
        }
    }
}

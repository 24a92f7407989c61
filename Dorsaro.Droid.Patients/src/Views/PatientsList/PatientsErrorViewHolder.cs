/*
 * A RecyclerView view holder that adds nothing to its base. The IntPtr and JniHandleOwnership
 * constructor lets the Android binding runtime wrap an existing Java instance.
 */
using AndroidX.RecyclerView.Widget;
using System;
using Android.Views;

namespace Dorsaro.Droid.Patients.Views.PatientsList
{
    public class PatientsErrorViewHolder: RecyclerView.ViewHolder
    {
        public PatientsErrorViewHolder(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public PatientsErrorViewHolder(View itemView) : base(itemView)
        {
        }
    }
}

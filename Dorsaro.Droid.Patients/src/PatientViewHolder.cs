/*
 * Binds one Patient to a RecyclerView row and turns taps on the row into a command call. The row
 * constructor registers the holder as the row's click listener, SetItem keeps the patient and
 * fills three text views, and OnClick passes the kept patient to SelectedPatientCommand.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using CommonCore.Services.Interface;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Localization;
using PatientsCore.Rest.MyAccount;
using System;
using Dorsaro.Droid.Common;
using Dorsaro.Droid.Common.Adapters;
using Android.Widget;
using PatientsCore;

namespace Dorsaro.Droid.Patients
{
    public class PatientViewHolder : RecyclerView.ViewHolder, ICViewHolder<Patient>, View.IOnClickListener
    {
        View _patientRowView;
        Patient _patient;
        /// <summary>
        /// Set by the owner of the holder; when null, taps do nothing.
        /// </summary>
        public IMvxAsyncCommand<Patient>? SelectedPatientCommand { get; set; }

        /// <summary>
        /// JNI constructor for wrapping an existing native object; no row view is stored, which is
        /// why row accesses below use null-conditionals.
        /// </summary>
        public PatientViewHolder(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PatientViewHolder(View item) : base(item)
        {
            _patientRowView = item;
            _patientRowView?.SetOnClickListener(this);
        }

        public void SetItem(Patient? value, bool isLastItem)
        {
            // Stored even when null, so a row bound to null ignores taps.
            _patient = value;
            if (value != null)
            {
                TextView pname = _patientRowView?.FindViewById<TextView>(Resource.Id.Row_Patient_Textview_Name);
                TextView pdobsex = _patientRowView?.FindViewById<TextView>(Resource.Id.Row_Patient_Textview_DobSex);
                TextView pvio = _patientRowView?.FindViewById<TextView>(Resource.Id.Row_Patient_Textview_Viocode);
                if (pname != null)
                {
                    pname.Text = value?.FormattedName;
                }
                if(pdobsex != null)
                {
                    pdobsex.Text = value?.FormattedDobGender;
                }
                if(pvio != null)
                {
                    // With no VIO number the row shows the localized "NoVioMessage" text from the
                    // PatientsListViewModel section instead.
                    pvio.Text = value?.VioNumber != null ? value?.FormattedVioNumber : PatientCoreApp.PatientAppLocalizationProvider.GetText("", "PatientsListViewModel", "NoVioMessage");
                }
            }
        }

        /// <summary>
        /// Nothing is released when the row is recycled.
        /// </summary>
        public void Clean()
        {
        }

        public void OnClick(View v)
        {
            if (_patient != null)
            {
                // The returned task is not awaited, so the click handler returns before the
                // command finishes.
                SelectedPatientCommand?.ExecuteAsync(_patient);
            }
        }
    }
}

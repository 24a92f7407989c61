/*
 * Binding of the Java interface told which doctor was tapped in the nearby-doctors list;
 * IDoctorsAroundMeItemClickObserverInvoker makes the call to a Java object that implements it.
 */
using System;
using Android.Runtime;

namespace CH.Dorsaro.Patient.Interfaces
{
	[Register ("ch/dorsaro/patient/interfaces/IDoctorsAroundMeItemClickObserver", "", "CH.Dorsaro.Patient.Interfaces.IDoctorsAroundMeItemClickObserverInvoker")]
	public interface IDoctorsAroundMeItemClickObserver : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		[Register ("itemClick", "(Lch/dorsaro/patient/models/Doctor;)V", "GetItemClick_Lch_dorsaro_patient_models_Doctor_Handler:CH.Dorsaro.Patient.Interfaces.IDoctorsAroundMeItemClickObserverInvoker, Dorsaro.Droid.Patients")]
		void ItemClick (global::CH.Dorsaro.Patient.Models.Doctor p0);
	}
}

/*
 * Binding of the Java interface of the observers of the doctors map's search button, as
 * DoctorsMapPartial adds and removes them; the binding calls none of its methods.
 */
using System;
using Android.Runtime;

namespace CH.Dorsaro.Patient.Interfaces
{
	[Register ("ch/dorsaro/patient/interfaces/IMapSearchClickListener", DoNotGenerateAcw=true)]
	public interface IMapSearchClickListener : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	}
}

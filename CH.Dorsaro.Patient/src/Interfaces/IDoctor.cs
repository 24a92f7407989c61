/*
 * Binding of the Java interface of a doctor's account number and position; IDoctorInvoker makes
 * the calls to a Java object that implements it.
 */
using System;
using Android.Runtime;

namespace CH.Dorsaro.Patient.Interfaces
{
	/// <summary>
	/// Register links this interface to the Java type ch/dorsaro/patient/interfaces/IDoctor, and
	/// its third argument names the C# type that wraps Java objects implementing it.
	/// </summary>
	[Register ("ch/dorsaro/patient/interfaces/IDoctor", "", "CH.Dorsaro.Patient.Interfaces.IDoctorInvoker")]
	public interface IDoctor : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		string AccountNo {
			// A signature such as "()Ljava/lang/String;" means no arguments and a String result;
			// the third argument names the handler method and assembly that route Java calls to
			// C#.
			[Register ("getAccountNo", "()Ljava/lang/String;", "GetGetAccountNoHandler:CH.Dorsaro.Patient.Interfaces.IDoctorInvoker, Dorsaro.Droid.Patients")] get;
			[Register ("setAccountNo", "(Ljava/lang/String;)V", "GetSetAccountNo_Ljava_lang_String_Handler:CH.Dorsaro.Patient.Interfaces.IDoctorInvoker, Dorsaro.Droid.Patients")] set;
		}

		/// <summary>
		/// Latitude and Longitude are strings, matching the Java String signatures, so callers must
		/// parse them before using them as numbers.
		/// </summary>
		string Latitude {
			[Register ("getLatitude", "()Ljava/lang/String;", "GetGetLatitudeHandler:CH.Dorsaro.Patient.Interfaces.IDoctorInvoker, Dorsaro.Droid.Patients")] get;
			[Register ("setLatitude", "(Ljava/lang/String;)V", "GetSetLatitude_Ljava_lang_String_Handler:CH.Dorsaro.Patient.Interfaces.IDoctorInvoker, Dorsaro.Droid.Patients")] set;
		}

		string Longitude {
			[Register ("getLongitude", "()Ljava/lang/String;", "GetGetLongitudeHandler:CH.Dorsaro.Patient.Interfaces.IDoctorInvoker, Dorsaro.Droid.Patients")] get;
			[Register ("setLongitude", "(Ljava/lang/String;)V", "GetSetLongitude_Ljava_lang_String_Handler:CH.Dorsaro.Patient.Interfaces.IDoctorInvoker, Dorsaro.Droid.Patients")] set;
		}
	}
}

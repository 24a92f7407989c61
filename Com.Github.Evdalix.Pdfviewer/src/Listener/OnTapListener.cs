using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnTapListener']"
	[Register ("com/github/evdalix/pdfviewer/listener/OnTapListener", "", "Com.Github.Evdalix.Pdfviewer.Listener.IOnTapListenerInvoker")]
	public interface IOnTapListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnTapListener']/method[@name='onTap' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("onTap", "(Landroid/view/MotionEvent;)Z", "GetOnTap_Landroid_view_MotionEvent_Handler:Com.Github.Evdalix.Pdfviewer.Listener.IOnTapListenerInvoker, PdfViewer")]
		bool OnTap (Android.Views.MotionEvent p0);

	}
}

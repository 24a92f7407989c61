using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnLongPressListener']"
	[Register ("com/github/evdalix/pdfviewer/listener/OnLongPressListener", "", "Com.Github.Evdalix.Pdfviewer.Listener.IOnLongPressListenerInvoker")]
	public interface IOnLongPressListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnLongPressListener']/method[@name='onLongPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("onLongPress", "(Landroid/view/MotionEvent;)V", "GetOnLongPress_Landroid_view_MotionEvent_Handler:Com.Github.Evdalix.Pdfviewer.Listener.IOnLongPressListenerInvoker, PdfViewer")]
		void OnLongPress (Android.Views.MotionEvent p0);

	}
}

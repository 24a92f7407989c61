using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnPageChangeListener']"
	[Register ("com/github/evdalix/pdfviewer/listener/OnPageChangeListener", "", "Com.Github.Evdalix.Pdfviewer.Listener.IOnPageChangeListenerInvoker")]
	public interface IOnPageChangeListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnPageChangeListener']/method[@name='onPageChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onPageChanged", "(II)V", "GetOnPageChanged_IIHandler:Com.Github.Evdalix.Pdfviewer.Listener.IOnPageChangeListenerInvoker, PdfViewer")]
		void OnPageChanged (int p0, int p1);

	}
}

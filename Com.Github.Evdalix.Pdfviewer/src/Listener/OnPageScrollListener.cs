using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnPageScrollListener']"
	[Register ("com/github/evdalix/pdfviewer/listener/OnPageScrollListener", "", "Com.Github.Evdalix.Pdfviewer.Listener.IOnPageScrollListenerInvoker")]
	public interface IOnPageScrollListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnPageScrollListener']/method[@name='onPageScrolled' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("onPageScrolled", "(IF)V", "GetOnPageScrolled_IFHandler:Com.Github.Evdalix.Pdfviewer.Listener.IOnPageScrollListenerInvoker, PdfViewer")]
		void OnPageScrolled (int p0, float p1);

	}
}

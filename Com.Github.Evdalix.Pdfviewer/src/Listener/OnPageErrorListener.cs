using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnPageErrorListener']"
	[Register ("com/github/evdalix/pdfviewer/listener/OnPageErrorListener", "", "Com.Github.Evdalix.Pdfviewer.Listener.IOnPageErrorListenerInvoker")]
	public interface IOnPageErrorListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnPageErrorListener']/method[@name='onPageError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("onPageError", "(ILjava/lang/Throwable;)V", "GetOnPageError_ILjava_lang_Throwable_Handler:Com.Github.Evdalix.Pdfviewer.Listener.IOnPageErrorListenerInvoker, PdfViewer")]
		void OnPageError (int p0, Java.Lang.Throwable p1);

	}
}

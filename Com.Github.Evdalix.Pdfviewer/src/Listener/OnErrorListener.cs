using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnErrorListener']"
	[Register ("com/github/evdalix/pdfviewer/listener/OnErrorListener", "", "Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListenerInvoker")]
	public interface IOnErrorListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnErrorListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListenerInvoker, PdfViewer")]
		void OnError (Java.Lang.Throwable p0);

	}
}

using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnLoadCompleteListener']"
	[Register ("com/github/evdalix/pdfviewer/listener/OnLoadCompleteListener", "", "Com.Github.Evdalix.Pdfviewer.Listener.IOnLoadCompleteListenerInvoker")]
	public interface IOnLoadCompleteListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnLoadCompleteListener']/method[@name='loadComplete' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("loadComplete", "(I)V", "GetLoadComplete_IHandler:Com.Github.Evdalix.Pdfviewer.Listener.IOnLoadCompleteListenerInvoker, PdfViewer")]
		void LoadComplete (int p0);

	}
}

using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnRenderListener']"
	[Register ("com/github/evdalix/pdfviewer/listener/OnRenderListener", "", "Com.Github.Evdalix.Pdfviewer.Listener.IOnRenderListenerInvoker")]
	public interface IOnRenderListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnRenderListener']/method[@name='onInitiallyRendered' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onInitiallyRendered", "(I)V", "GetOnInitiallyRendered_IHandler:Com.Github.Evdalix.Pdfviewer.Listener.IOnRenderListenerInvoker, PdfViewer")]
		void OnInitiallyRendered (int p0);

	}
}

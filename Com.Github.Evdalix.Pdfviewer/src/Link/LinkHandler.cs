using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Link {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.evdalix.pdfviewer.link']/interface[@name='LinkHandler']"
	[Register ("com/github/evdalix/pdfviewer/link/LinkHandler", "", "Com.Github.Evdalix.Pdfviewer.Link.ILinkHandlerInvoker")]
	public interface ILinkHandler : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.link']/interface[@name='LinkHandler']/method[@name='handleLinkEvent' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.model.LinkTapEvent']]"
		[Register ("handleLinkEvent", "(Lcom/github/evdalix/pdfviewer/model/LinkTapEvent;)V", "GetHandleLinkEvent_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_Handler:Com.Github.Evdalix.Pdfviewer.Link.ILinkHandlerInvoker, PdfViewer")]
		void HandleLinkEvent (Com.Github.Evdalix.Pdfviewer.Model.LinkTapEvent p0);

	}
}

/*
 * Managed view of the Java scroll-handle interface used with a PDFView. Managed types implement it
 * to act as a scroll handle, and a Java reference known only by this interface is wrapped in
 * IScrollHandleInvoker from the PdfViewer assembly. Each method's Register maps it to the Java
 * name and JNI signature.
 */
using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Scroll {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/interface[@name='ScrollHandle']"
	[Register ("com/github/evdalix/pdfviewer/scroll/ScrollHandle", "", "Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandleInvoker")]
	public interface IScrollHandle : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

		/// <summary>
		/// "()V": no arguments, no result; this holds for each of the void methods without
		/// parameters.
		/// </summary>
		[Register ("destroyLayout", "()V", "GetDestroyLayoutHandler:Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandleInvoker, PdfViewer")]
		void DestroyLayout ();

		[Register ("hide", "()V", "GetHideHandler:Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandleInvoker, PdfViewer")]
		void Hide ();

		[Register ("hideDelayed", "()V", "GetHideDelayedHandler:Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandleInvoker, PdfViewer")]
		void HideDelayed ();

		/// <summary>
		/// "(I)V": takes a Java int.
		/// </summary>
		[Register ("setPageNum", "(I)V", "GetSetPageNum_IHandler:Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandleInvoker, PdfViewer")]
		void SetPageNum (int p0);

		/// <summary>
		/// "(F)V": takes a Java float.
		/// </summary>
		[Register ("setScroll", "(F)V", "GetSetScroll_FHandler:Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandleInvoker, PdfViewer")]
		void SetScroll (float p0);

		/// <summary>
		/// Takes the PDFView binding; its JNI signature names the Java PDFView class.
		/// </summary>
		[Register ("setupLayout", "(Lcom/github/evdalix/pdfviewer/PDFView;)V", "GetSetupLayout_Lcom_github_evdalix_pdfviewer_PDFView_Handler:Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandleInvoker, PdfViewer")]
		void SetupLayout (Com.Github.Evdalix.Pdfviewer.PDFView p0);

		[Register ("show", "()V", "GetShowHandler:Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandleInvoker, PdfViewer")]
		void Show ();

		/// <summary>
		/// "()Z": returns a Java boolean, bound as a method rather than a property.
		/// </summary>
		[Register ("shown", "()Z", "GetShownHandler:Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandleInvoker, PdfViewer")]
		bool Shown ();

	}
}

using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Source {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.evdalix.pdfviewer.source']/interface[@name='DocumentSource']"
	[Register ("com/github/evdalix/pdfviewer/source/DocumentSource", "", "Com.Github.Evdalix.Pdfviewer.Source.IDocumentSourceInvoker")]
	public interface IDocumentSource : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.source']/interface[@name='DocumentSource']/method[@name='createDocument' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.bellaren.pdfium.PdfiumCore'] and parameter[3][@type='java.lang.String'] and count(typeParameters/typeParameter)=0]"
		[Register ("createDocument", "(Landroid/content/Context;Lcom/bellaren/pdfium/PdfiumCore;Ljava/lang/String;)Lcom/bellaren/pdfium/PdfDocument;", "GetCreateDocument_Landroid_content_Context_Lcom_bellaren_pdfium_PdfiumCore_Ljava_lang_String_Handler:Com.Github.Evdalix.Pdfviewer.Source.IDocumentSourceInvoker, PdfViewer")]
		Com.Bellaren.Pdfium.PdfDocument CreateDocument (Android.Content.Context p0, Com.Bellaren.Pdfium.PdfiumCore p1, string p2);

	}
}

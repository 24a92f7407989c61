/*
 * Opens the documents list dialog, handing the shared base dialog the binding context and this
 * app's common_pdf_files_dialog layout.
 */
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Resource = Dorsaro.Droid.Patients.Resource;

namespace Dorsaro.Droid.Patients.Views.OrderDetails
{
  public class PdfFilesDialog : Dorsaro.Droid.Common.Views.OrderDetails.Modals.CommonPdfFilesDialog
  {
    public PdfFilesDialog(IMvxAndroidBindingContext context) : base(context, Resource.Layout.common_pdf_files_dialog)
    {

    }
  }
}

/*
 * Wraps a lab report for display and opens its PDF. The constructor turns the report's relative
 * PDF link into a full URL against the REST base URI, or an empty string when there is no link.
 * SeePDFCommand then either shows a localized no-PDF alert or navigates to the PDF viewer with the
 * URL and the report's file name.
 */
using CommonCore.Common;
using CommonCore.Models;
using CommonCore.Services.Interface;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonResultPDFViewModel : CommonLabResultViewModel
    {
        private readonly ICommonNavigationService _navigationService;

        public string PDFURLPath { get; set; }

        public CommonResultPDFViewModel(ReportItem result) : base(result)
        {
            _navigationService = _navigationService = Mvx.IoCProvider.Resolve<ICommonNavigationService>();
            this.Result = result;
            if (string.IsNullOrWhiteSpace(result.PDFLink))
            {
                PDFURLPath = "";
            }
            else
            {
                var globalSettings = Mvx.IoCProvider.Resolve<ICommonGlobalSettings>();
                PDFURLPath = globalSettings.RestBaseUri.AbsoluteUri;
                PDFURLPath = PDFURLPath.Substring(0, PDFURLPath.Length - 1) + result.PDFLink; //Remove one slash because PDFLink is absolute URI and has a slash in the begining.
            }
        }

        IMvxCommand _seePDFCommand;

        public IMvxCommand SeePDFCommand => _seePDFCommand ?? (_seePDFCommand = new MvxCommand(() => {

            // Whitespace-only paths count as missing, which matches the empty string the
            // constructor stores for a missing link.
            if (string.IsNullOrWhiteSpace(PDFURLPath))
            {
                var message = CommonCoreApp.LocalizationProvider.GetText(LocalizationTable.None, ScreenNames.OrderDetailsViewModel, CultureNames.NoPDFAvailable);
                Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(string.Empty, message, buttonTextOk: "OK", fontAlert: Fonts.FruNBook);
                return;
            }

            var parameters = new System.Collections.Generic.Dictionary<string, string>();
            parameters.Add(Constants.UrlKey, PDFURLPath);
            // The file name travels under PatientKey, the same key the history screen uses for the
            // patient name.
            parameters.Add(Constants.PatientKey, Result.FileName);
            _navigationService.Navigate<CommonPDFViewerViewModel, System.Collections.Generic.IDictionary<string,string>>(parameters);
        }));
    }
}

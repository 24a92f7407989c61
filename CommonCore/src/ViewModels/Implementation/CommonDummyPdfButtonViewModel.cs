using CommonCore.ViewModels.Interface;
using MvvmCross.Commands;

namespace CommonCore.ViewModels.Implementation
{
    /// <summary>
    /// This is a Dummy VM which is used for the ViewType.Description to display that we have a ActionButton after all items have darn out.
    /// </summary>
    public class CommonDummyPdfButtonViewModel : CommonBaseViewModel
    {
        readonly System.Action _pdfButtonAction;

        MvxCommand _pdfButtonCommand;
        public MvxCommand PdfButtonCommand => _pdfButtonCommand = _pdfButtonCommand ?? new MvxCommand(() => { _pdfButtonAction?.Invoke(); });

        public ICommonOrderDetailsViewModel ParentViewModel { get; set; }

        public bool NoOrderDetailsError => ParentViewModel.NoOrderDetailsError;

        public CommonDummyPdfButtonViewModel(System.Action pdfButtonAction, ICommonOrderDetailsViewModel parentViewModel)
        {
            _pdfButtonAction = pdfButtonAction;
            ParentViewModel = parentViewModel;
        }
    }
}

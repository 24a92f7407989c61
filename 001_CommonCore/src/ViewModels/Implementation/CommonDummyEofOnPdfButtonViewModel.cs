using CommonCore.Services.Interface;
using CommonCore.ViewModels.Interface;
using MvvmCross.Commands;
using Localization.RalbeVex;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonDummyEofOnPdfButtonViewModel : CommonBaseViewModel
    {
    }
}

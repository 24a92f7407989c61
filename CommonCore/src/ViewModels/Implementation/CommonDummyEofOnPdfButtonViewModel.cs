/*
 * Declares no members of its own beyond those inherited from CommonBaseViewModel.
 */
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Interface;
using MvvmCross.Commands;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonDummyEofOnPdfButtonViewModel : CommonBaseViewModel
    {
    }
}

/*
 * Contract of the doctors-around-me screen, as the screens navigating to it see it.
 */
using MvvmCross.ViewModels;

namespace PatientsCore
{
    public interface IDoctorsAroundMeViewModel : IMvxViewModel
    {
    }
}

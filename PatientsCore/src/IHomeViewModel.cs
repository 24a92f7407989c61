/*
 * Contract of the home screen, the one navigation goes to once the patient is logged in.
 */
using MvvmCross.ViewModels;

namespace PatientsCore
{
    public interface IHomeViewModel : IMvxViewModel
    {
    }
}

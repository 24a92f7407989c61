/*
 * Row view model pairing a Doctor with a command supplied by whoever builds the row.
 */
using CommonCore.Models;
using System.Windows.Input;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonDoctorRowViewModel : CommonBaseViewModel
    {
        public Doctor DoctorItem { get; set; }
        public ICommand CustomCommand { get; set; }
    }

}

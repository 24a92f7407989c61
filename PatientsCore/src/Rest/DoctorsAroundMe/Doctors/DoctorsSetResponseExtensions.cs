/*
 * Turns a deserialized doctors feed into a bindable list with one DoctorsAMViewModel per entry, in
 * feed order. A null feed, or a feed whose Entry list is null, gives an empty collection rather
 * than null.
 */
using System.Collections.ObjectModel;

namespace PatientsCore.Rest.DoctorsAroundMe.Doctors
{
    public static class DoctorsSetResponseExtensions
    {
        public static ObservableCollection<DoctorsAMViewModel> ToObservable(this Feed doctorsSetResponse)
        {
            var ret = new ObservableCollection<DoctorsAMViewModel>();
            if (doctorsSetResponse != null && doctorsSetResponse.Entry != null)
            {
                foreach (var entry in doctorsSetResponse.Entry)
                {
                    ret.Add(new DoctorsAMViewModel(entry));
                }
            }
            return ret;
        }
    }
}

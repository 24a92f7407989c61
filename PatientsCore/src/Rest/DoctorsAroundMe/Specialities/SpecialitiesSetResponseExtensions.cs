/*
 * Turns a deserialized specialities Feed into an ObservableCollection for UI binding, creating one
 * SpecialityViewModel per entry in feed order.
 */
using System.Collections.ObjectModel;

namespace PatientsCore.Rest.DoctorsAroundMe.Specialities
{
    public static class SpecialitiesSetResponseExtensions
    {
        public static ObservableCollection<SpecialityViewModel> ToObservable(this Feed specialitiesSetResponse)
        {
            var ret = new ObservableCollection<SpecialityViewModel>();
            // A null feed or one without entries yields an empty collection rather than null, so
            // bound views need no null checks.
            if (specialitiesSetResponse != null && specialitiesSetResponse.Entry != null)
            {
                foreach (var entry in specialitiesSetResponse.Entry)
                {
                    ret.Add(new SpecialityViewModel(entry));
                }
            }
            return ret;
        }
    }
}

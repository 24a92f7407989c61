/*
 * Holds one speciality from a REST doctors-around-me response, copying its id, description and
 * language from the entry's Content.Properties on construction.
 */
using MvvmCross.ViewModels;

namespace PatientsCore
{
    public class SpecialityViewModel : MvxViewModel
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public string Language { get; set; }

        public SpecialityViewModel(PatientsCore.Rest.DoctorsAroundMe.Specialities.Entry speciality)
        {
            Id = speciality.Content.Properties.Id;
            Description = speciality.Content.Properties.Description;
            Language = speciality.Content.Properties.Language;
        }
    }
}

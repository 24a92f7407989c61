/*
 * Contract for finding doctors around a place: the specialities in the app language, the doctors
 * within a radius (from a city, or also measured from the patient's position), ten new doctors
 * at a time with a growing radius, the embedded list of cities and its filter, and the last
 * position the location service reported.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using SpecialitiesFeed = PatientsCore.Rest.DoctorsAroundMe.Specialities.Feed;
using DoctorsFeed = PatientsCore.Rest.DoctorsAroundMe.Doctors.Feed;

namespace PatientsCore
{
    public interface IDoctorsAroundMeService
    {
        Task<SpecialitiesFeed> GetSpecialities();

        Task<DoctorsFeed> GetDoctors(string longitude, string latitude, string radius, string SpecialitySearch, bool SpecialitesSet);

        Task<DoctorsFeed> GetDoctors(string longitude, string latitude, string radius, string SpecialitySearch, bool SpecialitesSet, string userLatitude, string userLongitude);

        Task<ObservableCollection<CityDAMViewModel>> GetCitiesAsync();

        Task<ObservableCollection<CityDAMViewModel>> GetFiltredCitiesAsync(ObservableCollection<CityDAMViewModel> fullList, ObservableCollection<CityDAMViewModel> filtredList, string query, string oldQuery);

        Location LocationServicesResult { get; set; }

        bool LocationReached { get; }

        void ClearLocation();

        Task<List<DoctorsAMViewModel>> Get10DoctorsAsync(Location city, string specilityId, List<string> alreadyFetchedIds = null, bool init = false);

        void UpdateSearchDistance(double distance);
    }
}

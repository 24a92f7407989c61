/*
 * Serves the "doctors around me" feature: it loads specialities from a REST feed, queries doctors
 * near a point, and reads a city list embedded in the assembly. Every REST call first registers
 * the request's custom endpoint selector on the shared rest service and then performs the request.
 * Get10DoctorsAsync pages through doctors by calling GetDoctors with a radius that doubles each
 * round, and keeps a queue, a set of seen ids and the current radius across calls. The location
 * region holds the user's position. Once it is set, doctor queries also carry the user's
 * coordinates. GetFiltredCitiesAsync narrows the city list as the user types, reusing the previous
 * result when the query only grows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using CommonCore.Models;
using CommonCore.Rest;
using CommonCore.Services.Interface;
using PatientsCore.Rest.DoctorsAroundMe.Doctors;
using PatientsCore.Rest.DoctorsAroundMe.Specialities;
using SpecialitiesFeed = PatientsCore.Rest.DoctorsAroundMe.Specialities.Feed;
using SpecialityEntry = PatientsCore.Rest.DoctorsAroundMe.Specialities.Entry;
using DoctorsFeed = PatientsCore.Rest.DoctorsAroundMe.Doctors.Feed;

namespace PatientsCore.Services
{
    public class DoctorsAroundMeService : IDoctorsAroundMeService
    {
        private readonly ICommonRestService _restService;
        private readonly ILanguageService _languageService;
        private readonly IEssentialService _essentialService;

        /// <summary>
        /// Upper bound for the doubling search radius: the paging loop stops once the radius
        /// reaches this value, so with a start of 2 the radii tried are 2, 4, 8 … 256 (eight
        /// requests at most).
        /// </summary>
        private double MaxFetchDistance = 500;

        public DoctorsAroundMeService(ICommonRestService restService, ILanguageService languageService,
            IEssentialService essentialService)
        {
            _restService = restService;
            _languageService = languageService;
            _essentialService = essentialService;
        }

        /// <summary>
        /// A null response is returned unchanged. Otherwise entries are reduced to the UI language
        /// and sorted by Description. English keeps code "e", French "f" and Italian "i". German
        /// and any other language use the "d" entries. If the chosen language yields nothing, the
        /// "d" entries are used instead.
        /// </summary>
        public async Task<SpecialitiesFeed> GetSpecialities()
        {
            SpecialitiesSetRequest request = new SpecialitiesSetRequest();

            _restService.AddOrReplaceCustomEndpointSelector(request.CustomType, request.CustomEndPoint);

            SpecialitiesFeed response = await _restService.PerformRequest<SpecialitiesFeed>(request);

            if (response == null)
            {
                return response;
            }

            var languages = response.Entry.Select(o => o.Content.Properties.Language).Distinct().ToList();

            var language = _languageService.GetLanguage();

            if (response != null && response.Entry != null)
            {
                List<SpecialityEntry> filtredSpecialities = new List<SpecialityEntry>();
                List<SpecialityEntry> missingTranslation = new List<SpecialityEntry>();

                // The "d" entries are both the German set and the fallback for any language whose
                // filter returns nothing.
                missingTranslation = response.Entry.Where(o => o.Content.Properties.Language.ToLower() == "d").ToList();

                if (language == CommonLanguages.English)
                {
                    filtredSpecialities = response.Entry.Where(o => o.Content.Properties.Language.ToLower() == "e").ToList();
                }
                else if (language == CommonLanguages.French)
                {
                    filtredSpecialities =  response.Entry.Where(o => o.Content.Properties.Language.ToLower() == "f").ToList();
                }
                else if (language == CommonLanguages.German)
                {
                    filtredSpecialities = missingTranslation;
                }
                else if (language == CommonLanguages.Italy)
                {
                    filtredSpecialities =  response.Entry.Where(o => o.Content.Properties.Language.ToLower() == "i").ToList();
                }

                if (filtredSpecialities.Any())
                {
                    response.Entry = filtredSpecialities;
                }
                else
                {
                    response.Entry = missingTranslation;
                }
                // Sorting happens after the fallback so that whichever set was kept is ordered by
                // description.
                response.Entry = response.Entry.OrderBy(x => x.Content.Properties.Description).ToList();
            }

            return response;
        }

        /// <summary>
        /// Get Doctors around me
        /// </summary>
        public async Task<DoctorsFeed> GetDoctors(string longitude, string latitude, string radius, string SpecialitySearch, bool SpecialitesSet)
        {
            DoctorsSetRequest request = new DoctorsSetRequest(longitude, latitude, radius, SpecialitySearch, SpecialitesSet);

            _restService.AddOrReplaceCustomEndpointSelector(request.CustomType, request.CustomEndPoint);

            return await _restService.PerformRequest<DoctorsFeed>(request);
        }

        /// <summary>
        /// Same as the other overload, but the user's own coordinates are also handed to the
        /// request. Get10DoctorsAsync uses this overload once LocationReached is true.
        /// </summary>
        public async Task<DoctorsFeed> GetDoctors(string longitude, string latitude, string radius, string SpecialitySearch, bool SpecialitesSet, string userLatitude, string userLongitude)
        {
            DoctorsSetRequest request = new DoctorsSetRequest(longitude, latitude, radius, SpecialitySearch,
                SpecialitesSet, userLongitude, userLatitude);

            _restService.AddOrReplaceCustomEndpointSelector(request.CustomType, request.CustomEndPoint);

            return await _restService.PerformRequest<DoctorsFeed>(request);
        }

        /// <summary>
        /// Reads the embedded resource whose name ends in "ListOfCities.txt"; Single throws if
        /// there is no such resource or more than one. Each non-empty line must hold exactly five
        /// ';'-separated fields, in the order Id;Name;District;Latitude;Longitude. Lines with any
        /// other field count are skipped. The result is sorted by Name.
        /// </summary>
        public async Task<ObservableCollection<CityDAMViewModel>> GetCitiesAsync()
        {
            ObservableCollection<CityDAMViewModel> cities = new ObservableCollection<CityDAMViewModel>();

            var assembly = Assembly.GetExecutingAssembly();
            var resourceName =
                assembly.GetManifestResourceNames().Single(str => str.EndsWith("ListOfCities.txt"));

            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            using (StreamReader sr = new StreamReader(stream))
            {
                while (sr.Peek() >= 0)
                {
                    var line = sr.ReadLine();
                    if (!string.IsNullOrEmpty(line))
                    {
                        var parts = line.Split(';');

                        if (parts != null && parts.Length == 5)
                        {
                            CityDAMViewModel city = new CityDAMViewModel();
                            city.Id = parts[0];
                            city.Name = parts[1];
                            city.District = parts[2];
                            city.Latitude = parts[3];
                            city.Longitude = parts[4];
                            cities.Add(city);
                        }
                    }
                }
            }

            cities = new ObservableCollection<CityDAMViewModel>(cities.OrderBy(p => p.Name).ToList());

            return cities;
        }

        /// <summary>
        /// Incremental prefix search on city names, ignoring case. When the new query extends the
        /// old one, only the previous matches are searched, because a longer prefix can only narrow
        /// them. For example, "Ba" then "Bas" filters the "Ba" results, while "Be" after "Bas" goes
        /// back to the full list. A null full list is loaded from the resource, and an empty query
        /// returns a copy of the full list.
        /// </summary>
        public async Task<ObservableCollection<CityDAMViewModel>> GetFiltredCitiesAsync(
            ObservableCollection<CityDAMViewModel> fullList, ObservableCollection<CityDAMViewModel> filtredList, string query, string oldQuery)
        {
            if (fullList == null)
            {
                fullList = await GetCitiesAsync();
            }

            if (filtredList == null)
            {
                filtredList = fullList;
            }

            if (string.IsNullOrEmpty(query))
            {
                return new ObservableCollection<CityDAMViewModel>(fullList);
            }
            
            if (!string.IsNullOrEmpty(oldQuery) && query.StartsWith(oldQuery))
            {
                return new ObservableCollection<CityDAMViewModel>(filtredList.Where(p => p.Name.StartsWith(query, StringComparison.InvariantCultureIgnoreCase)).ToList());
            }
            else
            {
                return new ObservableCollection<CityDAMViewModel>(fullList.Where(p => p.Name.StartsWith(query, StringComparison.InvariantCultureIgnoreCase)).ToList());
            }
        }



        #region Location

        private double _searchDistance;

        private Location location;

        /// <summary>
        /// Setting a value, even null, marks the location as reached, which switches doctor queries
        /// to the overload that sends user coordinates.
        /// </summary>
        public Location LocationServicesResult
        {
            get { return location; }
            set
            {
                location = value;
                LocationReached = true;
            }
        }

        private bool? locationReached;
        /// <summary>
        /// Reads as false while the backing field is null, which is the state after ClearLocation.
        /// </summary>
        public bool LocationReached
        {
            get { return locationReached ?? false; }
            set { locationReached = value; }
        }

        public void ClearLocation()
        {
            location = null;
            locationReached = null;
        }
        #endregion

        #region doctorList

        /// <summary>
        /// Paging state kept between Get10DoctorsAsync calls: doctors found but not yet returned,
        /// the AccountNo values already seen, and the city and speciality the state belongs to.
        /// </summary>
        private Queue<DoctorsAMViewModel> _doctorsQueue;
        private List<string> _doctorsId;
        private Location _doctorCity;
        private string _doctorSpeciality;
        /// <summary>
        /// Number of doctor requests made since the paging state was last reset. Zero triggers a
        /// reset of radius, queue and seen ids.
        /// </summary>
        private int requestNr = 0;

        /// <summary>
        /// Returns the next batch of up to 10 doctors for a city and speciality, or null if
        /// anything throws. A change of speciality or coordinates, or init, resets paging. If fewer
        /// than 10 are queued, it requests doctors at the current radius, doubling it each round. A
        /// round stops once that call added 10 new doctors or the radius reaches MaxFetchDistance.
        /// Surplus doctors stay queued for the next call; for example, 14 new ones at 2 km gives 10
        /// now and 4 later.
        /// </summary>
        public async Task<List<DoctorsAMViewModel>> Get10DoctorsAsync(Location city, string specilityId, List<string> alreadyFetchedIds = null, bool init = false)
        {
            try
            {
                if (specilityId != _doctorSpeciality)
                {
                    requestNr = 0;
                    _doctorSpeciality = specilityId;
                }

                // Null-conditional comparison: two null cities count as the same, while a null
                // city against a set one counts as a change.
                if (city?.Latitude != _doctorCity?.Latitude || city?.Longitude != _doctorCity?.Longitude)
                {
                    requestNr = 0;
                    _doctorCity = city;
                }

                if (init)
                {
                    requestNr = 0;
                    _doctorSpeciality = specilityId;
                    _doctorCity = city;
                }

                if (requestNr == 0)
                {
                    // Each reset starts the search again at a radius of 2 and discards earlier
                    // results. This also overrides any value set through UpdateSearchDistance.
                    _searchDistance = 2;
                    _doctorsQueue = new Queue<DoctorsAMViewModel>();
                    _doctorsId = new List<string>();
                }

                if (alreadyFetchedIds?.Count > 0)
                {
                    // The caller's list becomes the seen-id list itself, so ids found later are
                    // added to that same list.
                    _doctorsId = alreadyFetchedIds;
                }
                
                var addedDoctors = 0;

                // With 10 or more doctors already queued no request is made and the batch comes
                // from the queue alone.
                if (_doctorsQueue.Count() < 10)
                {
                    while (addedDoctors < 10 && _searchDistance < MaxFetchDistance)
                    {
                        if (_searchDistance > MaxFetchDistance)
                        {
                            _searchDistance = MaxFetchDistance;
                        }

                        CultureInfo provider = CultureInfo.InvariantCulture;

                        ObservableCollection<DoctorsAMViewModel> doctorsList;

                        if (LocationReached)
                        {
                            // The radius is sent with two decimals and an "m" suffix, e.g. 2
                            // becomes "2.00m". Coordinates use invariant culture so the decimal
                            // separator is always a dot.
                            var result = await GetDoctors(_doctorCity?.Longitude.ToString(provider),
                                _doctorCity?.Latitude.ToString(provider), _searchDistance.ToString("0.00", CultureInfo.InvariantCulture)+"m", _doctorSpeciality, true, LocationServicesResult?.Latitude.ToString(provider),
                                LocationServicesResult?.Longitude.ToString(provider));
                            doctorsList = result.ToObservable();

                        }
                        else
                        {
                            var result = await GetDoctors(_doctorCity?.Longitude.ToString(provider),
                                _doctorCity?.Latitude.ToString(provider), _searchDistance.ToString("0.00", CultureInfo.InvariantCulture)+"m", _doctorSpeciality, true);
                            doctorsList = result.ToObservable();
                        }
                        requestNr++;

                        if (doctorsList != null && doctorsList.Count > 0)
                        {
                            doctorsList.ToList().ForEach(d =>
                            {
                                // Doctors are de-duplicated by AccountNo, since each doubled
                                // radius covers the previous circle and returns the same doctors
                                // again.
                                if (!_doctorsId.Contains(d.AccountNo))
                                {
                                    _doctorsId.Add(d.AccountNo);
                                    _doctorsQueue.Enqueue(d);
                                    addedDoctors++;
                                }
                            });
                        }

                        // The radius grows even when nothing new was found, so empty areas are
                        // left quickly.
                        _searchDistance = _searchDistance * 2;
                    }
                }

                var nextDoctors = new List<DoctorsAMViewModel>();
                // After at least one request, at most 10 are dequeued and the rest wait. Otherwise
                // everything queued is returned and the queue is emptied.
                if (requestNr >= 1)
                {
                    while (nextDoctors.Count() < 10 && _doctorsQueue.Count > 0)
                    {
                        nextDoctors.Add(_doctorsQueue.Dequeue());
                    }
                }
                else
                {
                    nextDoctors.AddRange(_doctorsQueue);
                    _doctorsQueue.Clear();
                }
                return nextDoctors;
            }
            catch (Exception) { return null; }
        }



        #endregion

        #region Update Search

        /// <summary>
        /// Sets the radius used by the next Get10DoctorsAsync round. A call that resets paging sets
        /// it back to 2.
        /// </summary>
        public void UpdateSearchDistance(double distance)
        {
            _searchDistance = distance;
        }
        #endregion
    }
}

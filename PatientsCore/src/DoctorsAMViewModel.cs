/*
 * Display models for doctor search results. DoctorsAMViewModel copies the fields of one REST
 * doctor entry into flat string properties and derives the address and distance text shown in
 * lists. Its location and doctors-around-me services are resolved from the MvvmCross IoC container
 * only on first use, so building many instances from a response resolves nothing. CityDAMViewModel
 * is a plain city item whose ToString returns only its name.
 */
using System;
using System.Globalization;
using Microsoft.Extensions.Logging;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace PatientsCore
{
    public class DoctorsAMViewModel
    {
        ILocationService _locationService;
        /// <summary>
        /// Both service getters resolve on first access and cache the result per instance;
        /// FormattedDistance is their only user.
        /// </summary>
        ILocationService locationService {
            get {
                if (_locationService == null) 
                {
                    _locationService = MvvmCross.Mvx.IoCProvider.Resolve<ILocationService>();
                }
                return _locationService;
            } 
        }

        IDoctorsAroundMeService _damService;
        IDoctorsAroundMeService damService {
            get {
                if (_damService == null) 
                {
                    _damService = MvvmCross.Mvx.IoCProvider.Resolve<IDoctorsAroundMeService>();
                }
                return _damService;
            } 
        }

        public string Id { get; set; }
        public string AccountNo { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }
        public string Street { get; set; }
        public string HouseNumber { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string TelNumber { get; set; }
        public string EMail { get; set; }
        public string Website { get; set; }
        public string Longitude { get; set; }
        public string Latitude { get; set; }
        public string Distance { get; set; }
        public string Radius { get; set; }

        /// <summary>
        /// Recomputed on every read from the current address fields.
        /// </summary>
        public string FormattedAddress {
            get {
                return FormattedAddressCases();
            }
        }

        [JsonIgnore]
        public Func<string, string> getDistance = (d) => {
            double distance = 0;
            bool parsed = double.TryParse(d, NumberStyles.Number, CultureInfo.CreateSpecificCulture("en-US"), out distance);
            var nfi = new NumberFormatInfo();
            nfi.NumberDecimalSeparator = ".";
            if (!parsed) {
                return d;
            }

            return distance.ToString("N1", nfi);
        };

        [JsonIgnore]
        public string FormattedDistance {
            get {
                
                // The city-center label is used when the device location is unavailable or the
                // service reports the location as not reached. The current-location label appears
                // only when both hold. Either label is followed by the formatted distance and
                // "km".
                if (!locationService.LocationAvailable || !damService.LocationReached)
                {
                    return string.Format("{0}       {1} km", PatientCoreApp.PatientAppLocalizationProvider.GetText("", "DoctorsAroundMeViewModel", "CityCenterDidstance"), getDistance.Invoke(Distance));
                }
                return string.Format("{0}       {1} km", PatientCoreApp.PatientAppLocalizationProvider.GetText("", "DoctorsAroundMeViewModel", "CurrentLocationDidstance"), getDistance.Invoke(Distance));

            }
        }

        public bool IsName2Available
        {
            get
            {
                return !String.IsNullOrEmpty(Name2);
            }
        }

        public bool IsName3Available
        {
            get
            {
                return !String.IsNullOrEmpty(Name3);
            }
        }

        public DoctorsAMViewModel(PatientsCore.Rest.DoctorsAroundMe.Doctors.Entry doctor)
        {
            Id = doctor.Content.Properties.Id;
            AccountNo = doctor.Content.Properties.AccountNo;
            Name1 = doctor.Content.Properties.Name1;
            // Name2 and Name3 are converted with ToString when present and stay null otherwise;
            // IsName2Available and IsName3Available then report false.
            Name2 = (doctor.Content.Properties.Name2 != null)? doctor.Content.Properties.Name2.ToString() : null;
            Name3 = (doctor.Content.Properties.Name3 != null)? doctor.Content.Properties.Name3.ToString() : null;
            Street = doctor.Content.Properties.Street;
            HouseNumber = doctor.Content.Properties.HouseNumber;
            PostalCode = doctor.Content.Properties.PostalCode;
            City = doctor.Content.Properties.City;
            Country = doctor.Content.Properties.Country;
            TelNumber = doctor.Content.Properties.TelNumber;
            EMail = doctor.Content.Properties.EMail;
            Website = doctor.Content.Properties.Website;
            Longitude = doctor.Content.Properties.Longitude;
            Latitude = doctor.Content.Properties.Latitude;
            Distance = doctor.Content.Properties.Distance;
            Radius = doctor.Content.Properties.Radius;
        }

        /// <summary>
        /// Leaves every property null; FormattedAddress then yields a single space.
        /// </summary>
        public DoctorsAMViewModel()
        {
        }

        public string FormattedAddressCases()
        {
            // A street or house number gives a two-line address, for example "Street 5 \n1000
            // City". With both empty, only postal code and city are shown, on one line.
            if(!String.IsNullOrEmpty(Street) || !String.IsNullOrEmpty(HouseNumber))
            {
                return string.Format("{0} {1} \n{2} {3}", Street, HouseNumber, PostalCode, City);
            }
            else
            {
              return string.Format("{0} {1}", PostalCode, City);
            }
        }
    }

    public class CityDAMViewModel
    {

        public string Name { get; set; }
        public string District { get; set; }
        public string Id { get; set; }
        public string Longitude { get; set; }
        public string Latitude { get; set; }

        public string FormattedName
        {
            get
            {
                // Joins name and district with a comma even when District is null, which leaves a
                // trailing ", ".
                return this.Name + ", " + this.District;
            }
        }

        public override string ToString()
        {
            // Returns only the name, so controls that call ToString show it without the district.
            return Name;
        }
    }
}

/*
 * A clustering item fixed at one map position. It carries the doctors shown at that spot, starting
 * with the one given to the constructor, plus the icons and Marker that DamClusterRenderer assigns
 * to it.
 */
namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    using System.Collections.Generic;
    using Android.Gms.Maps.Model;
    using Java.Lang;
    using PatientsCore;

    using Com.Google.Maps.Android.Clustering;
    using Com.Google.Maps.Android.Collections;

    public class DigitalMapMarker : Object, IClusterItem
    {
        private readonly LatLng _point;

        private List<DoctorsAMViewModel> _doctorsList;

        /// <summary>
        /// Returns the internal list itself, so callers can add doctors to it; the renderer's icon
        /// choice depends on its count.
        /// </summary>
        public List<DoctorsAMViewModel> DoctorsList => this._doctorsList;

        public DigitalMapMarker(LatLng point, DoctorsAMViewModel doctor)
        {
            this._doctorsList = new List<DoctorsAMViewModel>()
            {
                doctor
            };
            this._point = point;
        }

        public DigitalMapMarkerUpdateEnum NeedMarkerUpdate { get; set; }

        public LatLng Position => this._point;
        public string Snippet => string.Empty;
        public string Title => string.Empty;
        public Float ZIndex { get; set; }

        public BitmapDescriptor Icon { get; set; }
        public BitmapDescriptor SmallIcon { get; set; }

        public Marker MapMarker { get; set; }
    }
}

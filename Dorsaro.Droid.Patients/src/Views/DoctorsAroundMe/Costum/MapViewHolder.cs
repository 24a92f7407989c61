/*
 * Setting CurrentCity or DoctorsList, or hiding the list tab, redraws the map once GoogleMap is
 * ready, and OnMapReady hooks marker clicks and camera idle and then draws. DrawMap rebuilds every
 * marker from scratch and moves the camera only while _fitCameraToDoctors is set; a change of city
 * or speciality sets it again. A camera move made by code sets _cameraMovedByCode, so the idle
 * event it causes is swallowed and does not show the search button.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using PatientsCore;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    /// <summary>
    /// The map tab of doctors around me: the chosen city and one marker per doctor's address
    /// (doctors at the same address share a marker). A tapped marker grows and its doctors go to the
    /// map click observer; when the patient moves the map, the "search this area" button appears and
    /// hands the area to the idle observer.
    /// </summary>
    public class MapViewHolder : RecyclerView.ViewHolder, IOnMapReadyCallback
    {
        /// <summary>
        /// The selected marker draws above the others (3 over 2), and both draw above the city
        /// marker, which keeps the default z index.
        /// </summary>
        private const float MarkerZIndex = 2;
        private const float SelectedMarkerZIndex = 3;

        private readonly MapView _mapView;
        private readonly TextView _mapSearchButton;
        /// <summary>
        /// Rebuilt by every DrawMap; it is the only link from a tapped GoogleMap marker back to its
        /// doctors.
        /// </summary>
        private readonly List<DigitalMapMarker> _markers = new List<DigitalMapMarker>();

        private GoogleMap _map;
        private DigitalMapMarker _selectedMarker;
        private IDoctorsAroundMeMapClickObserver _observer;
        private IDamMapIdleObserver _idleObserver;
        /// <summary>
        /// Stays true until a draw places at least one doctor marker, so the camera keeps refitting
        /// while the results are still empty.
        /// </summary>
        private bool _fitCameraToDoctors = true;
        /// <summary>
        /// Set just before MoveCamera so that MapOnCameraIdle ignores the idle event this move
        /// causes.
        /// </summary>
        private bool _cameraMovedByCode;

        private Tuple<string, Location> _currentCity;
        public Tuple<string, Location> CurrentCity
        {
            get => _currentCity;
            set
            {
                // Compared by city name only, so a new Location with the same name redraws the map
                // without refitting the camera.
                if (_currentCity?.Item1 != value?.Item1)
                {
                    _fitCameraToDoctors = true;
                }

                _currentCity = value;
                DrawMap();
            }
        }

        private ObservableCollection<DoctorsAMViewModel> _doctorsList;
        public ObservableCollection<DoctorsAMViewModel> DoctorsList
        {
            get => _doctorsList;
            set
            {
                _doctorsList = value;
                DrawMap();
            }
        }

        private bool _shouldShowListTab;
        public bool ShouldShowListTab
        {
            get => _shouldShowListTab;
            set
            {
                _shouldShowListTab = value;
                // Drawing is skipped while the list tab shows, so switching back to the map draws
                // whatever data was set in the meantime.
                if (!_shouldShowListTab)
                {
                    DrawMap();
                }
            }
        }

        private SpecialityViewModel _selectedSpeciality;
        public SpecialityViewModel SelectedSpeciality
        {
            get => _selectedSpeciality;
            set
            {
                // Nothing is redrawn here; the refit happens on the next DrawMap, for example when
                // DoctorsList is set.
                if (_selectedSpeciality?.Id != value?.Id)
                {
                    _fitCameraToDoctors = true;
                }

                _selectedSpeciality = value;
            }
        }

        public MapViewHolder(View itemView, IMvxAndroidBindingContext context, RecyclerView recyclerView) : base(itemView)
        {
            _mapSearchButton = itemView.FindViewById<TextView>(Resource.Id.mapSearchButton);
            if (_mapSearchButton != null)
            {
                _mapSearchButton.Text = PatientCoreApp.PatientAppLocalizationProvider.GetText("", nameof(DoctorsAroundMeViewModel), "MapSearch");
                _mapSearchButton.Visibility = ViewStates.Gone;
                _mapSearchButton.Click += MapSearchButtonOnClick;
            }

            _mapView = itemView.FindViewById<MapView>(Resource.Id.mapView);
            if (_mapView != null)
            {
                // The MapView's lifecycle is forwarded by hand: it is created with no saved state
                // and resumed at once, and the map arrives later in OnMapReady.
                _mapView.OnCreate(null);
                _mapView.OnResume();
                _mapView.GetMapAsync(this);
            }
        }

        public void SetObserver(IDoctorsAroundMeMapClickObserver observer)
        {
            _observer = observer;
        }

        public void SetIdleObserver(IDamMapIdleObserver idleObserver)
        {
            _idleObserver = idleObserver;
        }

        public void SetHeight(int height)
        {
            var layoutParams = _mapView?.LayoutParameters;
            if (layoutParams != null)
            {
                layoutParams.Height = height;
                _mapView.LayoutParameters = layoutParams;
            }
        }

        public void OnMapReady(GoogleMap map)
        {
            _map = map;
            _map.MarkerClick += MapOnMarkerClick;
            _map.CameraIdle += MapOnCameraIdle;
            // Earlier DrawMap calls returned early without a map, so this draws the city and
            // doctors that were set before.
            DrawMap();
        }

        private void DrawMap()
        {
            if (_map == null || _shouldShowListTab)
            {
                return;
            }

            // Full rebuild: old markers and the selection are dropped, and a selected marker comes
            // back small after a redraw.
            _map.Clear();
            _markers.Clear();
            _selectedMarker = null;

            if (_currentCity?.Item2 == null)
            {
                return;
            }

            var city = new LatLng(_currentCity.Item2.Latitude, _currentCity.Item2.Longitude);
            _map.AddMarker(new MarkerOptions().SetPosition(city).SetIcon(MapHelpers.CityCenterBitmapDescriptor));

            var radius = 0d;
            // Doctors without coordinates are skipped. Grouping by the exact coordinate strings
            // means "46.95","7.44" twice gives one shared marker, while "46.950" makes a separate
            // one.
            foreach (var doctorsAtAddress in (_doctorsList ?? new ObservableCollection<DoctorsAMViewModel>())
                         .Where(d => d != null && !string.IsNullOrEmpty(d.Latitude) && !string.IsNullOrEmpty(d.Longitude))
                         .GroupBy(d => (d.Latitude, d.Longitude)))
            {
                // Parsed with the invariant culture so that "." is the decimal point whatever the
                // device language; a string that does not parse throws a FormatException out of
                // DrawMap.
                var point = new LatLng(double.Parse(doctorsAtAddress.Key.Latitude, NumberStyles.Number, CultureInfo.InvariantCulture),
                    double.Parse(doctorsAtAddress.Key.Longitude, NumberStyles.Number, CultureInfo.InvariantCulture));
                var marker = new DigitalMapMarker(point, doctorsAtAddress.First());
                marker.DoctorsList.AddRange(doctorsAtAddress.Skip(1));

                var icon = DamClusterRenderer.ComputeMarkerIcon(marker);
                marker.MapMarker = _map.AddMarker(new MarkerOptions().SetPosition(point).SetIcon(icon));
                if (marker.MapMarker != null)
                {
                    marker.MapMarker.ZIndex = MarkerZIndex;
                }

                _markers.Add(marker);
                // Ends as the distance from the city centre to the farthest doctor marker, and the
                // zoom level is picked from it.
                radius = Math.Max(radius, MapHelpers.GetDistance(city.Latitude, city.Longitude, point.Latitude, point.Longitude));
            }

            if (_fitCameraToDoctors)
            {
                // Stays true only if no doctor marker was drawn; once one exists, later redraws
                // leave the camera where the patient moved it.
                _fitCameraToDoctors = _markers.Count == 0;
                _cameraMovedByCode = true;
                // A radius of 0 (no doctors, or all of them at the centre point) only recentres
                // the camera and keeps the current zoom.
                _map.MoveCamera(radius > 0
                    ? CameraUpdateFactory.NewLatLngZoom(city, MapHelpers.GetZoomLevel(radius))
                    : CameraUpdateFactory.NewLatLng(city));
            }
        }

        private void MapOnMarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            // Marking the click handled stops the map's default centring and info window, even for
            // the city marker, which is not in _markers.
            e.Handled = true;

            var marker = _markers.FirstOrDefault(m => m.MapMarker != null && m.MapMarker.Equals(e.Marker));
            if (marker == null)
            {
                return;
            }

            // Another marker shrinks only when a different marker is tapped; tapping the selected
            // one again reapplies its big icon and notifies the observer again.
            if (_selectedMarker != null && _selectedMarker != marker)
            {
                _selectedMarker.NeedMarkerUpdate = DigitalMapMarkerUpdateEnum.Deselect;
                UpdateMarker(_selectedMarker);
            }

            marker.NeedMarkerUpdate = DigitalMapMarkerUpdateEnum.Select;
            UpdateMarker(marker);
            _selectedMarker = marker;

            _observer?.MarkerClick(marker);
        }

        private static void UpdateMarker(DigitalMapMarker marker)
        {
            // Icon and z index change only for a live map marker with a pending update, and the
            // pending state is cleared either way.
            if (marker.MapMarker != null && marker.NeedMarkerUpdate != DigitalMapMarkerUpdateEnum.None)
            {
                var isSelected = marker.NeedMarkerUpdate == DigitalMapMarkerUpdateEnum.Select;
                marker.MapMarker.SetIcon(isSelected ? marker.Icon : marker.SmallIcon);
                marker.MapMarker.ZIndex = isSelected ? SelectedMarkerZIndex : MarkerZIndex;
            }

            marker.NeedMarkerUpdate = DigitalMapMarkerUpdateEnum.None;
        }

        private void MapOnCameraIdle(object sender, EventArgs e)
        {
            // The first idle after a move made by code clears the flag, and the button stays
            // hidden.
            if (_cameraMovedByCode)
            {
                _cameraMovedByCode = false;
                return;
            }

            if (_mapSearchButton != null)
            {
                _mapSearchButton.Visibility = ViewStates.Visible;
            }

            _idleObserver?.DismissInfoLayout();
        }

        private void MapSearchButtonOnClick(object sender, EventArgs e)
        {
            // With no map or camera position there is no area to hand on, so the button stays
            // visible.
            if (_map?.CameraPosition == null)
            {
                return;
            }

            if (_mapSearchButton != null)
            {
                _mapSearchButton.Visibility = ViewStates.Gone;
            }

            // The button is hidden first, so it reappears only after the patient's next camera
            // move.
            _idleObserver?.UpdateMapInfo(_map.CameraPosition.Target, MapHelpers.GetShowDistance(_map));
        }
    }
}

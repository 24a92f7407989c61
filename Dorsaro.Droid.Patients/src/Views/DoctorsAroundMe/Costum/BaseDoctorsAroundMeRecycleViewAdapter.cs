/*
 * Keeps a list of doctor view models and binds each entry to a DoctorAmViewHolder, handing it one
 * distance label shared by all rows and the item click observer. The location and
 * doctors-around-me services are resolved from the MvvmCross IoC container only when that label is
 * first needed. AddAll merges a new set into the current list in place: it drops entries missing
 * from the new set, appends new ones, then redraws the whole list. Observers should be set before
 * rows are bound, because each bind passes on whatever observer is set at that moment.
 */
namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using AndroidX.RecyclerView.Widget;
    using MvvmCross;
    using PatientsCore;
    using static PatientsCore.PatientCoreApp;
    using Serilog;

    public abstract class BaseDoctorsAroundMeRecycleViewAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Holds the collection given to the constructor by reference, so AddAll and Clear change
        /// the caller's collection too; it starts out null only under the JNI constructor.
        /// </summary>
        private ObservableCollection<DoctorsAMViewModel> _data;

        private IDoctorsAroundMeItemClickObserver _observer;

        /// <summary>
        /// Set through SetMapClickObserver and left for subclasses to use; this class never reads
        /// it.
        /// </summary>
        protected IDoctorsAroundMeMapClickObserver MapClickObserver;

        private ILocationService _locationService;
        private IDoctorsAroundMeService _damService;

        private string _distanceText;

        /// <summary>
        /// Resolved from the IoC container on first read and cached for the adapter's lifetime.
        /// </summary>
        private ILocationService LocationService
        {
            get
            {
                if (_locationService == null)
                {
                    _locationService = Mvx.IoCProvider.Resolve<ILocationService>();
                }

                return _locationService;
            }
        }

        /// <summary>
        /// Same lazy resolve-and-cache pattern as LocationService.
        /// </summary>
        private IDoctorsAroundMeService DamService
        {
            get
            {
                if (_damService == null)
                {
                    _damService = Mvx.IoCProvider.Resolve<IDoctorsAroundMeService>();
                }

                return _damService;
            }
        }

        /// <summary>
        /// Chosen once. It is the current-location label when the location service reports a
        /// location and the doctors-around-me service has LocationReached, otherwise the
        /// city-centre label. The result is cached, so later location changes do not alter it for
        /// this adapter; only an empty localized text causes it to be looked up again.
        /// </summary>
        private string DistanceText
        {
            get
            {
                if (string.IsNullOrEmpty(_distanceText))
                {
                    var foundLocation = LocationService.LocationAvailable && DamService.LocationReached;
                    _distanceText = foundLocation
                        ? PatientAppLocalizationProvider.GetText(string.Empty, "DoctorsAroundMeViewModel", "CurrentLocationDidstance")
                        : PatientAppLocalizationProvider.GetText(string.Empty, "DoctorsAroundMeViewModel", "CityCenterDidstance");
                }

                return _distanceText;
            }
        }

        protected BaseDoctorsAroundMeRecycleViewAdapter(ObservableCollection<DoctorsAMViewModel> data)
        {
            _data = data;
        }

        protected BaseDoctorsAroundMeRecycleViewAdapter()
        {
            _data = new ObservableCollection<DoctorsAMViewModel>();
        }

        /// <summary>
        /// Leaves _data null; ItemCount, the lookups, PAddAll and Clear all handle that case.
        /// </summary>
        protected BaseDoctorsAroundMeRecycleViewAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public void SetObserver(IDoctorsAroundMeItemClickObserver observer) {
            _observer = observer;
        }

        public void SetMapClickObserver(IDoctorsAroundMeMapClickObserver observer)
        {
            MapClickObserver = observer;
        }

        /// <summary>
        /// Positions past the end and null entries leave the holder as it is. A holder that is not
        /// a DoctorAmViewHolder throws an InvalidCastException at the cast.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            DoctorsAMViewModel doctor = null;
            if (_data != null && _data.Count > position)
            {
                doctor = _data[position];
            }

            if (doctor == null)
            {
                return;
            }

            var doctorViewHolder = (DoctorAmViewHolder)holder;
            doctorViewHolder.SetDoctor(doctor, this.DistanceText);
            doctorViewHolder.SetObserver(_observer);
        }

        public override int ItemCount
        {
            get
            {
                if (_data == null)
                {
                    return 0;
                }
                return _data.Count;
            }
        }

        /// <summary>
        /// Returns the first non-null entry whose Id equals id by ordinal string comparison.
        /// Returns null when the list is null or empty or has no match.
        /// </summary>
        public DoctorsAMViewModel GetItem(string id)
        {
            if (_data != null && _data.Count > 0)
            {
                DoctorsAMViewModel doctor = _data.FirstOrDefault(doctor => doctor != null ? doctor.Id == id : false);
                return doctor;
            }
            return null;
        }

        /// <summary>
        /// Same lookup as GetItem but on AccountNo, with two Android log lines around it.
        /// </summary>
        public DoctorsAMViewModel GetItemByAccount(string accountNo)
        {
            if (_data != null && _data.Count > 0)
            {
                Android.Util.Log.Info("DAM LV", "GetItemByAccount");
                DoctorsAMViewModel doctor = _data.FirstOrDefault(doctor => doctor != null ? doctor.AccountNo == accountNo : false);
                Android.Util.Log.Info("DAM LV", "GetItemByAccount doctor" + doctor);
                return doctor;
            }
            return null;
        }

        public void AddAll(List<DoctorsAMViewModel> items)
        {
            this.PAddAll(items);
        }
        
        public void AddAll(ObservableCollection<DoctorsAMViewModel> items)
        {
            this.PAddAll(items);
        }

        /// <summary>
        /// Worked example: the current list is [A, B, C] and the incoming list is [B, D]. A is
        /// removed at index 0, then C at index 1, leaving [B]. B is already present, so only D is
        /// appended, at index 1, giving [B, D]. Surviving entries keep their old order ahead of new
        /// ones, and Contains compares with the element type's equality. A null or empty input
        /// removes and adds nothing.
        /// </summary>
        private void PAddAll(ICollection<DoctorsAMViewModel> doctors)
        {
            if (this._data == null)
            {
                this._data = new ObservableCollection<DoctorsAMViewModel>();
            }

            if (this._data != null && this._data.Count > 0 &&
                doctors != null && doctors.Count > 0)
            {
                var toRemove = new List<DoctorsAMViewModel>();
                foreach (var item in this._data)
                {
                    if (!doctors.Contains(item))
                    {
                        toRemove.Add(item);
                    }
                }

                foreach (var item in toRemove)
                {
                    // The index is read before removal so the notification names the row's old
                    // position.
                    var position = this._data.IndexOf(item);
                    this._data.Remove(item);
                    this.NotifyItemRemoved(position);
                }
            }

            if (doctors != null && doctors.Count > 0)
            {
                foreach (var doctor in doctors)
                {
                    if (this._data != null && !this._data.Contains(doctor))
                    {
                        this._data.Add(doctor);
                        this.NotifyItemChanged(this._data.Count - 1);
                    }
                }
            }

            // A full refresh after the per-item notifications, so every row is rebound anyway.
            this.NotifyDataSetChanged();
        }

        /// <summary>
        /// Empties the list in place, or creates one if the JNI constructor left it null, then
        /// redraws.
        /// </summary>
        public void Clear()
        {
            if (this._data != null)
            {
                this._data.Clear();
            }
            else
            {
                this._data = new ObservableCollection<DoctorsAMViewModel>(); ;
            }

            this.NotifyDataSetChanged();
        }
    }
}

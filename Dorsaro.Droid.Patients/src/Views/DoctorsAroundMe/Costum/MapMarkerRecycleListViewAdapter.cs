/*
 * Builds the rows that list the doctors of a tapped map marker. Each row is inflated from
 * DoctorsAroundMeDoctorAmItem and held by a DoctorAmViewHolder; the base adapter holds the
 * doctors.
 */
using System.Collections.ObjectModel;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using PatientsCore;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    public class MapMarkerRecycleListViewAdapter : BaseDoctorsAroundMeRecycleViewAdapter
    {
        protected MapMarkerRecycleListViewAdapter(ObservableCollection<DoctorsAMViewModel> data) : base(data)
        {
        }

        public MapMarkerRecycleListViewAdapter()
        {
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.DoctorsAroundMeDoctorAmItem, parent, false);
            // If inflation returns null, a bare View on the application context is passed instead,
            // so the holder never receives null.
            return new DoctorAmViewHolder(itemView ?? new View(Android.App.Application.Context));
        }
    }
}

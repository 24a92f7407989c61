/*
 * Builds the rows of the doctors list tab. Each row is inflated from fragment_doctorsam_item and
 * held by a DoctorAmViewHolder, and everything else is left to
 * BaseDoctorsAroundMeRecycleViewAdapter.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using PatientsCore;
using System.Collections.ObjectModel;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    public class DoctorsAroundMeRecycleViewAdapter : BaseDoctorsAroundMeRecycleViewAdapter
    {
        protected DoctorsAroundMeRecycleViewAdapter(ObservableCollection<DoctorsAMViewModel> data) : base(data)
        {
        }

        public DoctorsAroundMeRecycleViewAdapter()
        {
        }

        public override  RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Inflated with attachToRoot false because the RecyclerView attaches the row itself;
            // if the inflater is null, itemView is null.
            View itemView = LayoutInflater.From(parent.Context)
                ?.Inflate(Resource.Layout.fragment_doctorsam_item, parent, false);
            
            return new DoctorAmViewHolder(itemView);
        }
    }
}

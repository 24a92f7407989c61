/*
 * Adapts the shared home recycler adapter for the patient app by supplying the card drawable for
 * each home grid element. The constructors only forward the data list and inflater to the base
 * adapter.
 */
using System.Collections.Generic;
using Android.Views;
using CommonCore.ViewModels.Implementation.HomePage;
using Dorsaro.Droid.Common.Widget.CustomHomeElements;

namespace Dorsaro.Droid.Patients.Views.Home
{
    public class HomeRecyclerAdapter : CommonHomeRecyclerAdapter
    {
        public HomeRecyclerAdapter(List<HomeGridModel> data, LayoutInflater inflater) : base(data, inflater)
        {
        }

        public HomeRecyclerAdapter(LayoutInflater inflater) : base(inflater)
        {
        }

        /// <summary>
        /// The element is nullable. A null value matches no case and, like any unlisted element,
        /// gets home_custom. The table matches HomeListAdapter.GetImageIdBasedOnType and should be
        /// kept in step with it.
        /// </summary>
        public override int DrawableMapping(HomeGridElements? element)
        {
            switch (element)
            {
                case HomeGridElements.NavUpcomingAppointment:
                    return Resource.Drawable.card_kit;
                case HomeGridElements.NavResults:
                    return Resource.Drawable.card_laptop;
                case HomeGridElements.NavInfoCenter:
                    return Resource.Drawable.card_telephone;
                case HomeGridElements.Vitals:
                    return Resource.Drawable.card_tablets;
                case HomeGridElements.NavDiseases:
                    return Resource.Drawable.card_capsules;
                case HomeGridElements.NavMedication:
                    return Resource.Drawable.card_plant;
                case HomeGridElements.NavHealthRecords:
                    return Resource.Drawable.card_magnify_tape_clean;
                default:
                    return Resource.Drawable.home_custom;
            }
        }
    }
}

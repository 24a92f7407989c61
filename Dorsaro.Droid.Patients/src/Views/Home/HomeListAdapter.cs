/*
 * Adapts the shared home-tile list adapter for the patient app by overriding three of its members:
 * the tile layout, divider visibility and the card image for each home grid element type. The
 * constructors add no logic and only forward to the base adapter.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using CommonCore.ViewModels.Implementation.HomePage;
using Dorsaro.Droid.Common.Widget.CustomHomeElements;

namespace Dorsaro.Droid.Patients.Views.Home
{
    public class HomeListAdapter : CommonHomeListAdapter
    {
        /// <summary>
        /// Handle-and-ownership constructor that Xamarin.Android needs when the runtime wraps an
        /// existing Java-side adapter instance.
        /// </summary>
        public HomeListAdapter(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public HomeListAdapter(Context context, int textViewResourceId) : base(context, textViewResourceId)
        {
        }

        public HomeListAdapter(Context context, int resource, int textViewResourceId) : base(context, resource, textViewResourceId)
        {
        }

        public HomeListAdapter(Context context, int textViewResourceId, HomeGridModel[] objects) : base(context, textViewResourceId, objects)
        {
        }

        public HomeListAdapter(Context context, int resource, int textViewResourceId, HomeGridModel[] objects) : base(context, resource, textViewResourceId, objects)
        {
        }

        public HomeListAdapter(Context context, int textViewResourceId, IList<HomeGridModel> objects) : base(context, textViewResourceId, objects)
        {
        }

        public HomeListAdapter(Context context, int resource, int textViewResourceId, IList<HomeGridModel> objects) : base(context, resource, textViewResourceId, objects)
        {
        }

        /// <summary>
        /// Layout resource used for each tile row.
        /// </summary>
        public override int ViewId => Resource.Layout.Home_Tile;
 
        /// <summary>
        /// Every divider is shown, whatever the position.
        /// </summary>
        public override void DividerVisibility(int position, View divider)
        {
            // A row layout without a divider view passes null here, and it is skipped rather than
            // throwing.
            if (divider != null)
            {
                divider.Visibility = ViewStates.Visible;
            }
        }

        protected override int GetImageIdBasedOnType(HomeGridElements modelType)
        {
            // Maps each navigation element to its card drawable. Any element not listed, including
            // enum values added later, falls back to home_custom.
            // HomeRecyclerAdapter.DrawableMapping repeats the same table, so a change here should
            // be made there too.
            switch (modelType)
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

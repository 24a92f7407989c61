/*
 * Renders selectable language entries in a ListView. Each row shows the language name, greyed out
 * when the item is disabled, plus a check image shown only for the selected item. Rows are built
 * in GetView from the SelectableItem layout, reusing recycled views when the list supplies them.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using CommonCore.Models;

namespace Dorsaro.Droid.Patients.Views.LanguageSettings
{
    public class LanguageListViewAdapter : ArrayAdapter<ISelectableItem<CommonLanguages>>
    {
        public LanguageListViewAdapter(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
        public LanguageListViewAdapter(Context context, int textViewResourceId) : base(context, textViewResourceId)
        {
        }

        public LanguageListViewAdapter(Context context, int resource, int textViewResourceId) : base(context, resource, textViewResourceId)
        {
        }

        public LanguageListViewAdapter(Context context, int textViewResourceId, List<ISelectableItem<CommonLanguages>> objects) : base(context, textViewResourceId, objects)
        {
        }

        public LanguageListViewAdapter(Context context, int resource, int textViewResourceId, List<ISelectableItem<CommonLanguages>> objects) : base(context, resource, textViewResourceId, objects)
        {
        }

        public LanguageListViewAdapter(Context context, int textViewResourceId, IList<ISelectableItem<CommonLanguages>> objects) : base(context, textViewResourceId, objects)
        {
        }

        public LanguageListViewAdapter(Context context, int resource, int textViewResourceId, IList<ISelectableItem<CommonLanguages>> objects) : base(context, resource, textViewResourceId, objects)
        {
        }

        /// <summary>
        /// Reuses convertView when the list passes a recycled row, and inflates a new row
        /// otherwise. It then fills the row's name and selection mark from the item at this
        /// position.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView;

            if (view == null)
            { 
                // attachToRoot is false because the ListView attaches the returned row itself.
                // Passing true would add the row to parent twice.
                view = LayoutInflater.From(Context)?.Inflate(Resource.Layout.SelectableItem, parent, false);
            }

            var item = GetItem(position);
            var name = view?.FindViewById<TextView>(Resource.Id.language_item);
            var selected = view?.FindViewById<ImageView>(Resource.Id.item_selected);

            if (name != null)
            {
                name.Text = item?.Name;
                // A null item leaves the name empty and the row disabled.
                name.Enabled = item?.Enabled ?? false;
            }
            if (selected != null)
            {
                // Invisible rather than Gone keeps the image's space, so names stay aligned
                // whether or not a row is selected.
                selected.Visibility = item != null && item.Selected ? ViewStates.Visible : ViewStates.Invisible;
            }

            // If inflation failed, an empty View is returned so the list still gets a non-null
            // row.
            return view ?? new View(Context);
        }
    }
}

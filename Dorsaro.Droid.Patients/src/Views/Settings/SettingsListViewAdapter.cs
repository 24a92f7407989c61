/*
 * Array adapter that shows each SettingsRowModel as one row, with the row's Name in a label. Rows
 * come from simple_list_item_1_settings and are reused when Android passes an old row back. All
 * the constructors only forward to ArrayAdapter.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using PatientsCore.ViewModels.Implementation.Settings;

namespace Dorsaro.Droid.Patients.Views.Settings
{
    public class SettingsListViewAdapter : ArrayAdapter<SettingsRowModel>
    {
        /// <summary>
        /// Used by the Android runtime binding layer when it wraps an existing Java adapter
        /// instance.
        /// </summary>
        public SettingsListViewAdapter(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public SettingsListViewAdapter(Context context, int textViewResourceId) : base(context, textViewResourceId)
        {
        }

        public SettingsListViewAdapter(Context context, int resource, int textViewResourceId) : base(context, resource, textViewResourceId)
        {
        }

        public SettingsListViewAdapter(Context context, int textViewResourceId, List<SettingsRowModel> objects) : base(context, textViewResourceId, objects)
        {
        }

        public SettingsListViewAdapter(Context context, int resource, int textViewResourceId, List<SettingsRowModel> objects) : base(context, resource, textViewResourceId, objects)
        {
        }

        public SettingsListViewAdapter(Context context, int textViewResourceId, IList<SettingsRowModel> objects) : base(context, textViewResourceId, objects)
        {
        }

        public SettingsListViewAdapter(Context context, int resource, int textViewResourceId, IList<SettingsRowModel> objects) : base(context, resource, textViewResourceId, objects)
        {
        }

        /// <summary>
        /// Reuses convertView when one is given; otherwise inflates a new row without attaching it
        /// to parent, because the list adds the row itself.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var itemView = convertView;

            if (itemView == null)
            {
                var inflater = LayoutInflater.From(Context);
                itemView = inflater?.Inflate(Resource.Layout.simple_list_item_1_settings, parent, false);
            }

            // GetItem may yield null, in which case the label gets null text instead of throwing.
            var rowModel = GetItem(position);

            var name = itemView?.FindViewById<TextView>(Resource.Id.label_name);

            if (name != null)
            {
                name.Text = rowModel?.Name;
            }

            // If inflation gave null, an empty View is returned, so the list never receives null
            // for a row.
            return itemView ?? new View(Context);
        }
    }
}

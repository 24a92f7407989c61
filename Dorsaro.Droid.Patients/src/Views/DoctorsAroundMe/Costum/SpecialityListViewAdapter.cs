/*
 * RecyclerView adapter for a single-choice list of specialities. Each row shows an item's
 * Description; the selected item gets the medium font and all others the book font. Selection is
 * tracked by item Id in _selectedItemId: OnBindViewHolder applies it to rows being bound, and
 * SetSelectedId restyles every holder created so far through _holders. A row click calls
 * SetSelectedId and then the caller's action with the row's Id.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using PatientsCore;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dorsaro.Droid.Common.Helpers;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    public class SpecialityListViewAdapter : RecyclerView.Adapter
    {
        List<SpecialityViewModel> _mData;
        LayoutInflater _mInflater;
        Action<string>? _itemClickAction;
        string? _selectedItemId;


        /// <summary>
        /// Leaves _mData and _mInflater null. AddAll can supply the list, but rows can only be
        /// created when an inflater was given.
        /// </summary>
        public SpecialityListViewAdapter() { }


        /// <summary>
        /// The list is kept by reference, not copied, so AddAll and Clear change the caller's list.
        /// </summary>
        public SpecialityListViewAdapter(List<SpecialityViewModel> data, LayoutInflater inflater, Action<string> itemClickAction)
        {
            _mData = data;
            _mInflater = inflater;
            _itemClickAction = itemClickAction;
        }


        /// <summary>
        /// JNI constructor used when the Java peer is re-created from the Android side.
        /// </summary>
        public SpecialityListViewAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


        /// <summary>
        /// Every holder this adapter has created, kept so SetSelectedId can restyle rows already on
        /// screen without rebinding them. Entries are added and never removed.
        /// </summary>
        List<SpecViewHolder>? _holders;


        /// <summary>
        /// Returns the first item with a matching Id. Returns null when nothing matches or no data
        /// has been set.
        /// </summary>
        public SpecialityViewModel GetItem(string id) => _mData?.FirstOrDefault(d => d.Id == id);


        public void AddAll(ObservableCollection<SpecialityViewModel> data)
        {
            if (_mData == null)
            {
                _mData = new List<SpecialityViewModel>();
            }

            // Replaces rather than appends: the old items are cleared first, and a null collection
            // leaves the list empty. The final NotifyDataSetChanged also covers the removal of the
            // old items.
            _mData.Clear();

            if (data != null)
            {
                foreach (SpecialityViewModel viewModel in data)
                {
                    _mData.Add(viewModel);
                    NotifyItemInserted(_mData.Count - 1);
                }
            }

            NotifyDataSetChanged();
        }


        public void Clear()
        {
            _mData?.Clear();
            NotifyDataSetChanged();
        }


        /// <summary>
        /// Zero while no list exists, for example after the parameterless constructor.
        /// </summary>
        public override int ItemCount => _mData?.Count() ?? 0;


        public void SetSelectedId(string id)
        {
            _selectedItemId = id;
            if (_holders != null)
            {
                foreach (var holder in _holders)
                {
                    // Holders whose Id differs from the new id get the book font, and the matching
                    // holder gets the medium font.
                    if (holder != null && holder.Id != id)
                    {
                        holder.Description.Typeface = FontHelper.FruNBook;
                    }
                    if (holder != null && holder.Id == id)
                    {
                        holder.Description.Typeface = FontHelper.FruNMedium;
                    }
                }
            }
        }


        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var specialityViewModel = _mData?[position];
            var specViewHolder = (SpecViewHolder)holder;
            specViewHolder.Description.Text = specialityViewModel?.Description;
            specViewHolder.Id = specialityViewModel?.Id;

            // Bound rows are restyled here because recycled holders keep the font from the item
            // they showed before.
            if(_selectedItemId == specViewHolder.Id)
            {
                specViewHolder.Description.Typeface = FontHelper.FruNMedium;
            }
            else
            {
                specViewHolder.Description.Typeface = FontHelper.FruNBook;
            }
        }


        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Inflated without attaching, because the RecyclerView adds the row itself.
            var row = _mInflater.Inflate(Resource.Layout.view_row_category_select_vertical, parent, false);
            var viewHolder = new SpecViewHolder(row);
            if (_holders == null)
            {
                _holders = new List<SpecViewHolder>();
            }
            _holders.Add(viewHolder);
            // The selection is updated before the caller's action runs, so the rows are already
            // restyled when the action is invoked.
            viewHolder.onClick = (s) =>
            {
                SetSelectedId(s);
                _itemClickAction?.Invoke(s);
            };
            return viewHolder;
        }


        /// <summary>
        /// Holder that stores the bound item's Id and reports it on click. Id is set in
        /// OnBindViewHolder, so a click passes the Id of whichever item the row currently shows.
        /// </summary>
        public class SpecViewHolder : RecyclerView.ViewHolder, View.IOnClickListener
        {
            public TextView Description;
            public Action<string>? onClick;
            public string Id;

            public SpecViewHolder(View itemView) : base(itemView)
            {
                Init(itemView);
            }


            public SpecViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


            public void OnClick(View v) => onClick?.Invoke(Id);


            private void Init(View convertView)
            {
                // Forced visible regardless of the layout's initial visibility.
                Description = (TextView)convertView.FindViewById(Resource.Id.item_category_select_vertical_description);
                if (Description != null)
                {
                    Description.Visibility = ViewStates.Visible;
                }

                // The whole row is the click target, and clicks are routed through OnClick.
                convertView.SetOnClickListener(this);
            }
        }
    }
}

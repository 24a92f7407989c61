/*
 * Feeds HomeGridModel items to a RecyclerView. It creates HomeViewHolder instances from the card
 * layout and lets each holder bind its model, using the subclass's DrawableMapping as the image
 * lookup. The backing list is replaced through AddAll or emptied through Clear, and both end with
 * a full data-set refresh.
 */
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using CommonCore.ViewModels.Implementation.HomePage;
using Application = Android.App.Application;

namespace Dorsaro.Droid.Common.Widget.CustomHomeElements
{
    
    public abstract class CommonHomeRecyclerAdapter : RecyclerView.Adapter
    {
        public virtual int ViewId => Resource.Layout.view_home_grid_card;
        
        private List<HomeGridModel> _data;
        private LayoutInflater _inflater;
        public abstract int DrawableMapping(HomeGridElements? element);
    
        /// <summary>
        /// The given list is kept by reference, so AddAll and Clear later empty and refill the
        /// caller's own list.
        /// </summary>
        public CommonHomeRecyclerAdapter(List<HomeGridModel> data, LayoutInflater inflater)
        {
            _data = data;
            _inflater = inflater;
        }
        
        public CommonHomeRecyclerAdapter(LayoutInflater inflater)
        {
            _data = new List<HomeGridModel>();
            _inflater = inflater;
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            HomeGridModel model = null;

            // A position outside the list, or a null entry, leaves the holder showing whatever it
            // was last bound to.
            if (_data != null && _data.Count > position)
            {
                model = _data[position];
            }

            if (model == null) return;

            // The cast holds because OnCreateViewHolder only ever creates HomeViewHolder.
            var myHolder = (HomeViewHolder)holder;
            myHolder.SetModel(model, position, DrawableMapping);
        }
        
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = _inflater.Inflate(ViewId, parent, false);
            // Falls back to a bare View under the application context if inflation returns null.
            // The holder then finds no child views, and binding only stores its model.
            return new HomeViewHolder(view ?? new View(Application.Context));
        }
    
        /// <summary>
        /// Replaces the contents rather than appending. Null elements are skipped, and a null
        /// argument leaves the list empty.
        /// </summary>
        public void AddAll(List<HomeGridModel> data)
        {
            if (_data == null)
            {
                _data = new List<HomeGridModel>();
            }
    
            _data.Clear();
    
            if (data != null)
            {
                foreach (var element in data)
                {
                    if (element != null)
                    {
                        _data.Add(element);
                    }
                    NotifyItemInserted(_data.Count -1);
                }
            }
    
            NotifyDataSetChanged();
        }
        
        public void Clear()
        {
            _data?.Clear();
            NotifyDataSetChanged();
        }
    
        public override int ItemCount => _data?.Count ?? 0;
    }
}

/*
 * Binds HomeGridModel items to grid card views for list-style widgets. Each row shows the item's
 * name, an image resource that the subclass picks from the item's type, and a divider that is
 * shown only on even positions. Subclasses must supply GetImageIdBasedOnType. They may swap the
 * card layout through ViewId or change the divider rule through DividerVisibility.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using CommonCore.ViewModels.Implementation.HomePage;

namespace Dorsaro.Droid.Common.Widget.CustomHomeElements
{
    public abstract class CommonHomeListAdapter : ArrayAdapter<HomeGridModel>
    {
        /// <summary>
        /// Layout inflated for each new row. GetView looks up the image, text and divider by id, so
        /// a replacement layout without one of those ids simply leaves that part unset.
        /// </summary>
        public virtual int ViewId => Resource.Layout.view_home_grid_card;

        /// <summary>
        /// Returns the drawable resource id shown for an item type. It is called only for non-null
        /// items whose card has an image view.
        /// </summary>
        protected abstract int GetImageIdBasedOnType(HomeGridElements modelType);
        
        public CommonHomeListAdapter(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public CommonHomeListAdapter(Context context, int textViewResourceId) : base(context, textViewResourceId)
        {
        }

        public CommonHomeListAdapter(Context context, int resource, int textViewResourceId) : base(context, resource, textViewResourceId)
        {
        }

        public CommonHomeListAdapter(Context context, int textViewResourceId, HomeGridModel[] objects) : base(context, textViewResourceId, objects)
        {
        }

        public CommonHomeListAdapter(Context context, int resource, int textViewResourceId, HomeGridModel[] objects) : base(context, resource, textViewResourceId, objects)
        {
        }

        public CommonHomeListAdapter(Context context, int textViewResourceId, IList<HomeGridModel> objects) : base(context, textViewResourceId, objects)
        {
        }

        public CommonHomeListAdapter(Context context, int resource, int textViewResourceId, IList<HomeGridModel> objects) : base(context, resource, textViewResourceId, objects)
        {
        }
        
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled view offered by the list is reused as is. A fresh card is inflated only
            // when none is offered, and it is not attached to the parent because the list attaches
            // it itself.
            var view = convertView;
            
                if (view == null)
                {
                    view = LayoutInflater.From(Context)?.Inflate(ViewId, parent, false);
                }

                // An out-of-range position or a null entry gives a null item, which clears the
                // text and leaves the image untouched.
                var item = GetItem(position);

            
                var image = view?.FindViewById<ImageView>(Resource.Id.home_grid_image);
                var text = view?.FindViewById<TextView>(Resource.Id.home_grid_text);
                var divider = view?.FindViewById<View>(Resource.Id.grid_divider);

                if (text != null)
                {
                    text.Text = item?.Name;
                    text.TextAlignment = TextAlignment.Center;
                }
                if (image != null)
                {
                    if (item != null)
                    {
                        var imageRes = GetImageIdBasedOnType(item.Type);
                        image.SetImageResource(imageRes);
                    }
                }
                DividerVisibility(position, divider);
    
            // If inflation yielded nothing, an empty View stands in, so the list never receives
            // null.
            return view ?? new View(Context);
        }
        
        /// <summary>
        /// Example: positions 0, 2 and 4 show the divider, while 1 and 3 hide it with Gone so that
        /// it takes no space. The position == 0 test is already covered by the even check.
        /// </summary>
        public virtual void DividerVisibility(int position, View divider)
        {
            if (divider != null)
            {
                divider.Visibility = position == 0 || position % 2 == 0 ? ViewStates.Visible : ViewStates.Gone;
            }
        }
    }
}

/*
 * Holds one home grid card for CommonHomeRecyclerAdapter. It looks up the image, text and divider
 * views once, binds a HomeGridModel to them on each SetModel call, and runs the model's Action
 * when the card is tapped.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using CommonCore.ViewModels.Implementation.HomePage;

namespace Dorsaro.Droid.Common.Widget
{
    public class HomeViewHolder : RecyclerView.ViewHolder, View.IOnClickListener
    {
        public ImageView ImageView;
        public TextView TextView;
        public View Divider;
        public HomeGridModel Model;
        
        public HomeViewHolder(View itemView) : base(itemView)
        {
            Init(itemView);
        }
        /// <summary>
        /// Does not run Init, so the view fields stay null and SetModel only stores the model.
        /// </summary>
        public HomeViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        public void OnClick(View v)
        {
            // The command gets a null parameter. Nothing happens if no model has been bound yet or
            // the model has no Action.
            Model?.Action?.Execute(null);
        }

        private void Init(View convertView)
        {
            ImageView = convertView?.FindViewById<ImageView>(Resource.Id.home_grid_image);
            TextView = convertView?.FindViewById<TextView>(Resource.Id.home_grid_text);
            Divider = convertView?.FindViewById<View>(Resource.Id.grid_divider);
            
            // The holder itself is the click listener, so a tap always acts on the model bound
            // most recently.
            convertView?.SetOnClickListener(this);
        }

        /// <summary>
        /// The mapping turns the model's type into a drawable resource id. Without a mapping, the
        /// image view keeps its previous picture.
        /// </summary>
        public void SetModel(HomeGridModel model, int position, Func<HomeGridElements?, int> mapping)
        {
            Model = model;
            
            if (TextView != null)
            {
                TextView.Text = model?.Name;
                TextView.TextAlignment = TextAlignment.Center;
            }
            if (ImageView != null)
            {
                if (model != null)
                {
                    if (mapping != null)
                    {
                        var imageRes = mapping(model.Type);
                        ImageView.SetImageResource(imageRes);
                    }
                }
            }
            DividerVisibility(position);
        }

        /// <summary>
        /// Follows the same rule as the list adapter: even positions show the divider, and odd ones
        /// hide it with Gone.
        /// </summary>
        public virtual void DividerVisibility(int position)
        {
            if (Divider != null)
            {
                Divider.Visibility = position == 0 || position % 2 == 0 ? ViewStates.Visible : ViewStates.Gone;
            }
        }
    }
}

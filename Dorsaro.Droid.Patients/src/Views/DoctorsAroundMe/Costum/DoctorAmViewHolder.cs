/*
 * Fills one doctor row and reports clicks on it. SetDoctor stores the item and copies its names,
 * address and formatted distance into the row's text views. A click on the row passes that stored
 * item to the observer set through SetObserver. The second and third name lines collapse when
 * blank, while the other lines keep their space. The finalizer detaches the click handler and logs
 * any exception instead of letting it escape.
 */
using AndroidX.RecyclerView.Widget;
using PatientsCore;
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using AndroidX.Core.Content;
using MvvmCross;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    public class DoctorAmViewHolder : RecyclerView.ViewHolder
    {
        readonly TextView _name1;
        readonly TextView _name2;
        readonly TextView _name3;
        readonly TextView _address;
        readonly TextView _distance;

        /// <summary>
        /// The item last passed to SetDoctor. A click that arrives before the first SetDoctor call
        /// sends null to the observer.
        /// </summary>
        private DoctorsAMViewModel _doctor;
        private IDoctorsAroundMeItemClickObserver _observer;
        
        private readonly View _itemView;
        
        public DoctorAmViewHolder(View itemView) : base(itemView)
        {
            // The handler is attached once, for the holder's lifetime, and reads _doctor and
            // _observer only when the click happens.
            itemView.Click += ItemViewOnClick;
            _itemView = itemView;
            
            _name1 = itemView.FindViewById<TextView>(Resource.Id.textViewName1);
            _name2 = itemView.FindViewById<TextView>(Resource.Id.textViewName2);
            _name3 = itemView.FindViewById<TextView>(Resource.Id.textViewName3);
            _address = itemView.FindViewById<TextView>(Resource.Id.textViewAddress);
            _distance = itemView.FindViewById<TextView>(Resource.Id.textViewDistance);
        }
        
        ~DoctorAmViewHolder()
        {
            try {
                if (_itemView != null)
                    ( _itemView).Click -= ItemViewOnClick;
            } catch (System.Exception e) {
                Android.Util.Log.Info("DoctorAmViewHolder", e.Message);
            }
        }

        private void ItemViewOnClick(object sender, System.EventArgs e)
        {
            // With no observer set, clicks are dropped.
            _observer?.ItemClick(_doctor);
        }

        public void SetObserver(IDoctorsAroundMeItemClickObserver observer)
        {
            _observer = observer;
        }

        private void SetName1(string data)
        {
            // Each setter skips a view that FindViewById did not find in the inflated layout.
            if(_name1 != null)
            {
                _name1.Text = data;
            }
        }

        private void SetName2(string data)
        {
            if(_name2 != null)
            {
                _name2.Text = data;
                // The check trims first, so "   " hides the line just as null or "" does. Gone,
                // rather than Invisible, lets the lines below move up.
                if(data != null && data.Trim().Length > 0)
                {
                    _name2.Visibility = ViewStates.Visible;
                }
                else
                {
                    _name2.Visibility = ViewStates.Gone;
                }
            }
        }
        
        private void SetName3(string data)
        {
            if(_name3 != null)
            {
                _name3.Text = data;
                if(data != null && data.Trim().Length > 0)
                {
                    _name3.Visibility = ViewStates.Visible;
                }
                else
                {
                    _name3.Visibility = ViewStates.Gone;
                }
            }
        }

        private void SetAddress(string data)
        {
            if(_address != null)
            {
                _address.Text = data;
            }
        }

        private void SetDistance(string data)
        {
            if(_distance != null)
            {
                _distance.Text = data;
            }
        }

        public void SetDoctor(DoctorsAMViewModel currentItem, string distanceText)
        {
            // The item is stored before the setters run, so a click reports this item even if the
            // text setters are still running. A null currentItem throws on the next line.
            _doctor = currentItem;
            SetName1(currentItem.Name1);
            SetName2(currentItem.Name2);
            SetName3(currentItem.Name3);
            SetAddress(currentItem.FormattedAddress);
            SetDistance(currentItem.FormattedDistance);
        }
    }
}

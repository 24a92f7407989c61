/*
 * MvvmCross messenger message that announces a location with its coordinates and city name.
 */
using MvvmCross.Plugin.Messenger;

namespace PatientsCore
{
    public class LocationChangeMessage : MvxMessage
    {
        public LocationChangeMessage(object sender, double lat, double lng, string city) : base(sender)
        {
            Lng = lng;
            Lat = lat;
            City = city;
        }

        /// <summary>
        /// The sender-only form leaves City null and both coordinates at 0.
        /// </summary>
        public LocationChangeMessage(object sender) : base(sender)
        {
        }

        public string City { get; private set; }
        public double Lat { get; private set; }
        public double Lng { get; private set; }
    }
}

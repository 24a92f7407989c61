using System.Collections.Generic;
using Android.Content;
using Android.Widget;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    /// <summary>
    /// The suggestions of the city search field: the cities formatted "Name, District".
    /// </summary>
    public class AutoCompleteCityArrayAdapter : ArrayAdapter<string>
    {
        public AutoCompleteCityArrayAdapter(Context context, int textViewResourceId, List<string> objects)
            : base(context, textViewResourceId, objects)
        {
        }
    }
}

using CommonCore.Common;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    public partial class HeaderViewHolder
    {
        /// <summary>
        /// The strings table the header's texts are looked up in; the patient strings have no table
        /// prefix.
        /// </summary>
        private const string ClassName = LocalizationTable.None;
    }
}

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    /// <summary>
    /// The icon change a map marker waits for: none, the big icon of the selected marker, or back to
    /// the small icon.
    /// </summary>
    public enum DigitalMapMarkerUpdateEnum
    {
        None,
        Select,
        Deselect
    }
}

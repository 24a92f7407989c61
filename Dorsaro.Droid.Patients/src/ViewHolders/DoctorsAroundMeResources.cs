namespace Dorsaro.Droid.Patients.ViewHolders
{
    /// <summary>
    /// Names of the doctors around me texts (under "DoctorsAroundMeViewModel") that the list header
    /// shows.
    /// </summary>
    public static class DoctorsAroundMeResources
    {
        public const string SubjectPicker = nameof(SubjectPicker);
        public const string SubjectPickerSelected = nameof(SubjectPickerSelected);
        public const string Location = nameof(Location);
        public const string LocationSelected = nameof(LocationSelected);
    }
}

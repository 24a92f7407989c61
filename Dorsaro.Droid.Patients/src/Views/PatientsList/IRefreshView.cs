namespace Dorsaro.Droid.Patients.Views.PatientsList
{
    /// <summary>
    /// A view whose content can be loaded again.
    /// </summary>
    public interface IRefreshView
    {
        void OnRefresh();
    }
}

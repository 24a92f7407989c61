namespace Dorsaro.Droid.Common.Views
{
    /// <summary>
    /// What a fragment asks of the root activity: go back, and open the navigation drawer.
    /// </summary>
    public interface IRootActivity
    {
        void OnBackPressed();

        void OpenDrawer();
    }
}

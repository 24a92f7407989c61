/*
 * The entries of the home grid.
 */
namespace CommonCore.ViewModels.Implementation.HomePage
{
    public enum HomeGridElements
    {
        MyAccount,
        AccessPermissions,
        Settings,
        FindDoctor,
        ContactFaq,
        AboutDorsaro,
        // Cards the Android home adapters have icons for; the patients' home menu shows none of them.
        NavUpcomingAppointment,
        NavResults,
        NavInfoCenter,
        Vitals,
        NavDiseases,
        NavMedication,
        NavHealthRecords
    }
}

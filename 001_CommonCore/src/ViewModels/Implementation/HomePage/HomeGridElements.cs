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
        AboutDorsaro
    }
}

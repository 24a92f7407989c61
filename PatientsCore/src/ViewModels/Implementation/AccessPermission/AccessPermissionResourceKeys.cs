/*
 * The screen parts of resource keys that AccessPermissionBaseViewModel names through nameof:
 * "AccessPermissionWithTokenViewModel.*" (patient strings) and "Connectivity.OK" (common strings).
 */
namespace PatientsCore.ViewModels.Implementation.AccessPermission
{
    public static class AccessPermissionWithTokenViewModel
    {
    }

    public static class Connectivity
    {
        public const string OK = nameof(OK);
    }
}

/*
 * Which app is running; NotSet, 0, is the default.
 */
namespace CommonCore.Services
{
    public enum AppEnum
    {
        NotSet = 0,
        DoctorsApp = 1,
        PatientApp = 2
    }
}

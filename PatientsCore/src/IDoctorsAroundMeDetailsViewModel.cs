/*
 * Marks the view model of the details of one doctor around me.
 */
namespace PatientsCore
{
    public interface IDoctorsAroundMeDetailsViewModel
    {
    }
}

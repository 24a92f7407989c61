/*
 * Contract of the screen granting a doctor access to a child's results: the same screen as for
 * the patient, so the same view shows it.
 */
namespace PatientsCore.ViewModels.Interface
{
    public interface IAccessPermissionChildViewModel : IAccessPermissionViewModel
    {
    }
}

/*
 * Marks the view model of the orders list of one patient.
 */
namespace PatientsCore.ViewModels.Interface
{
    public interface IPatientOrdersListViewModel
    {
    }
}

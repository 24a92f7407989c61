/*
 * Contract for the patient's lab data: the common data requests plus the orders of one patient
 * (by VIO number) and the order details behind a link.
 */
using System.Threading.Tasks;
using CommonCore.Models;
using CommonCore.Services.Interface;

namespace PatientsCore
{
    public interface IPatientDataService : ICommonDataService
    {
        Task<OrderList> GetOrders(string vioNumber, OrdersListFilter filter);

        Task<OrderDetails> GetOrderDetailsFromURL(string URL);
    }
}

/*
 * Contract for fetching doctors, filtered orders, order details, result history and chart data;
 * the history, chart and all-analysis calls take a full URL, not an id.
 */
using CommonCore.Models;
using CommonCore.Models.ChartModel;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CommonCore.Services.Interface
{
    public interface ICommonDataService
    {
        Task<List<Doctor>> GetDoctors();

        Task<OrderList> GetOrders(OrdersListFilter filter);

        Task<OrderDetails> GetOrderDetails(string orderReference);

        Task<List<ResultHistoryItem>> GetResultHistory(string hateosUrl);

        Task<ChartResultItem> GetChartResults(string graphDataURL);

        Task<OrderDetails> GetAllAnalysis(string allAnalysisUrl);
    }
}

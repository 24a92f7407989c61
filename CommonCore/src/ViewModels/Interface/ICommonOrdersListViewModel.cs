/*
 * The list of orders, filtered and paged.
 */
using CommonCore.Models;
using MvvmCross.ViewModels;

namespace CommonCore.ViewModels.Interface
{
    public interface ICommonOrdersListViewModel : IMvxViewModel, IOnNavigatedTo
    {
        OrdersListFilter Filter { get; }
    }
}

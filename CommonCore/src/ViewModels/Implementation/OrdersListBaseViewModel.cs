/*
 * Abstract base for order list screens: each subclass supplies a JustNavigated flag and the
 * command run when an order row is selected.
 */
using System.Collections.Generic;
using CommonCore.Common;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Interface;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;

namespace CommonCore.ViewModels.Implementation
{
    public abstract class OrdersListBaseViewModel : CommonBaseViewModel<IDictionary<string, string>>, ICommonScreenViewModel
    {
        public abstract bool JustNavigated { get; set; }
        public abstract MvxAsyncCommand<CommonOrderRowViewModel> SelectedItemCommand { get; }
    }
}

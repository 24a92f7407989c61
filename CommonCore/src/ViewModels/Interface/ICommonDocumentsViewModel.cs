/*
 * The documents of an order.
 */
using System.Collections.Generic;
using MvvmCross.ViewModels;

namespace CommonCore.ViewModels.Interface
{
    public interface ICommonDocumentsViewModel : IMvxViewModel<IDictionary<string, string>>
    {
    }
}

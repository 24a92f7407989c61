/*
 * The order details screen.
 */
using System.Collections.Generic;
using MvvmCross.ViewModels;

namespace CommonCore.ViewModels.Interface
{
    /// <summary>
    /// Takes a string dictionary as its navigation parameter and gives the fragment
    /// IOnNavigatedTo's title, busy flag and lifecycle calls.
    /// </summary>
    public interface ICommonOrderDetailsViewModel : IMvxViewModel<IDictionary<string, string>>, IOnNavigatedTo
    {
        bool NoOrderDetailsError { get; }
    }
}

/*
 * The history of one result, as a table and a chart.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace CommonCore.ViewModels.Interface
{
    public interface ICommonResultHistoryViewModel : IMvxViewModel<IDictionary<string, string>>, IOnNavigatedTo
    {
        IMvxAsyncCommand<Tuple<string, string>> ResultByLinkHistoryCommand { get; }

        void Clear();
    }
}

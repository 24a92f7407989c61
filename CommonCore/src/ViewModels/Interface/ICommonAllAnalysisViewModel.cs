/*
 * All analyses of a patient.
 */
using System.Collections.Generic;
using MvvmCross.ViewModels;

namespace CommonCore.ViewModels.Interface
{
    public interface ICommonAllAnalysisViewModel : IMvxViewModel<IDictionary<string, string>>
    {
    }
}

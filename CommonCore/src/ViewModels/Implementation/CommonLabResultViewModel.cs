/*
 * Wraps one ReportItem as a plain result row; HasAntibiogram is not set by the constructor and
 * starts false.
 */
using CommonCore.Models;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonLabResultViewModel : CommonBaseViewModel
    {
        public ReportItem Result { get; set; }
        public bool HasAntibiogram { get; set; }

        public CommonLabResultViewModel(ReportItem result)
        {
            Result = result;
        }
    }

}

/*
 * View model for the antibiogram placeholder row in the all-analyses list, carrying only the
 * old-analysis flag.
 */
namespace CommonCore.ViewModels.Implementation
{
    public class CommonAntibiogramRowViewModel : CommonBaseViewModel
    {
        public bool IsOldAnalysis { get; set; }

        public CommonAntibiogramRowViewModel(bool isOldAnalysis)
        {
            IsOldAnalysis = isOldAnalysis;
        }
    }
}

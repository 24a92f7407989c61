/*
 * Holds one ResultHistoryItem for a history list row, without change notification.
 */
using CommonCore.Models;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonResultHistoryRowViewModel : CommonBaseViewModel
    {
        public ResultHistoryItem ResultHistoryItem { get; set; }
    }
}

/*
 * Contract for reporting viewed pages, simple and described events, and errors with a summary and
 * a description.
 */
namespace CommonCore.Services.Interface
{
    public interface ICommonAnalyticsService
    {
        void ReportPage(string pageName);

        void ReportEvent(string eventName);

        void ReportComplexEvent(string eventName, string description);

        void ReportError(string summary, string description);
    }
}

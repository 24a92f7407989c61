namespace Dorsaro.Droid.Common.Interfaces
{
    /// <summary>
    /// The activity that hosts the app's fragments. The presenter lets it finish its pending work
    /// before each fragment transaction.
    /// </summary>
    public interface ICommonRootActivity
    {
        void WaitToExecuteTransactions();
    }
}

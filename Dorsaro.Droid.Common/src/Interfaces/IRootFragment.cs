namespace Dorsaro.Droid.Common.Interfaces
{
    /// <summary>
    /// A top-level screen: showing it clears the fragment back stack, so back from it leaves the
    /// screen stack.
    /// </summary>
    public interface IRootFragment
    {
    }
}

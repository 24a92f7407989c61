/*
 * The screen shown after logging out.
 */
namespace CommonCore.ViewModels.Interface
{
    public interface ICommonGoodByeViewModel
    {
    }
}

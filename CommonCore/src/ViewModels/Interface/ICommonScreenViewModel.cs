/*
 * Marks the view models of full screens.
 */
namespace CommonCore.ViewModels.Interface
{
    public interface ICommonScreenViewModel
    {
    }
}

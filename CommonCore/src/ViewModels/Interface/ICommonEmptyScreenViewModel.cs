/*
 * The screen shown when there is nothing to list.
 */
namespace CommonCore.ViewModels.Interface
{
    public interface ICommonEmptyScreenViewModel
    {
    }
}

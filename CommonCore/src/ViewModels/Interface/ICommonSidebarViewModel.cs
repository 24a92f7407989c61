/*
 * The side menu.
 */
namespace CommonCore.ViewModels.Interface
{
    public interface ICommonSidebarViewModel
    {
    }
}

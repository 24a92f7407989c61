/*
 * The choice of login method.
 */
namespace CommonCore.ViewModels.Interface
{
    public interface ICommonLoginMethodViewModel
    {
    }
}

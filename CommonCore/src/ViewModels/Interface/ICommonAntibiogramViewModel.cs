/*
 * The antibiogram of a result.
 */
namespace CommonCore.ViewModels.Interface
{
    public interface ICommonAntibiogramViewModel
    {
    }
}

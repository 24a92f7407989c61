using MvvmCross.ViewModels;

namespace CommonCore.ViewModels.Implementation
{
    /// <summary>
    /// The ViewModel for the fragment responsible for the mobile or desktop `ContentView`.
    /// </summary>
    public class CommonContentViewModel : MvxViewModel
    {

    }
}

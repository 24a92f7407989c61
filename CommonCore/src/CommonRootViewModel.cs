/*
 * Root view model whose only method makes a new CommonContentViewModel on each call, with no
 * caching and no navigation.
 */
using MvvmCross.Commands;
using MvvmCross.Navigation;
using CommonCore.Messages;
using CommonCore.ViewModels.Implementation;
using MvvmCross.Base;
using MvvmCross;
using MvvmCross.ViewModels;

namespace CommonCore
{
    public class CommonRootViewModel : MvxViewModel
    {
        public IMvxViewModel NewContentVM()
        {
            return new CommonContentViewModel();
        }
    }
}

/*
 * What a screen's view model offers the Android fragments: it is told when it is shown and left,
 * and it carries its title, busy state and close command.
 */
using System.Windows.Input;

namespace CommonCore.ViewModels.Interface
{
    public interface IOnNavigatedTo
    {
        string ViewTitle { get; }

        bool IsBusy { get; set; }

        ICommand CloseCommand { get; }

        void OnNavigatedTo();

        void OnNavigatedFrom();
    }
}

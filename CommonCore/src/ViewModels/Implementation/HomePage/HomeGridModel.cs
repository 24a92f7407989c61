/*
 * Describes one home grid tile; its Name calls NameFunc on every read and falls back to "No name".
 */
using System;
using System.Windows.Input;

namespace CommonCore.ViewModels.Implementation.HomePage
{
    public class HomeGridModel
    {
        public string Name => NameFunc?.Invoke() ?? "No name";
        public HomeGridElements Type { get; set; }
        public Func<string> NameFunc { get; set; }
        public ICommand Action { get; set; }
    }
}

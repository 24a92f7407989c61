/*
 * Describes one settings row: its element type, the command it runs, and a name evaluated from
 * NameFunc on each read.
 */
using System;
using System.Windows.Input;

namespace PatientsCore.ViewModels.Implementation.Settings
{
    public class SettingsRowModel
    {
        public string Name => NameFunc?.Invoke();
        public Func<string> NameFunc { get; set; }
        public SettingsElements Type { get; set; }
        public ICommand Action { get; set; }
    }
}

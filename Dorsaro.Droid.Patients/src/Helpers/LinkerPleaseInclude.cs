/*
 * Method bodies here touch the events, properties and members that MvvmCross bindings reach only
 * through reflection: widget Click, Text, Typeface and Hint, CheckBox CheckedChange and Checked,
 * ICommand CanExecuteChanged, CanExecute and Execute, the property injector's constructor, and
 * INotifyPropertyChanged. In Xamarin Android builds, the linker removes members that no code
 * refers to directly. Listing them in ordinary code keeps them in the linked assembly, so bindings
 * still find them at run time. Each overload covers one bound type, and a new bound type would
 * need a new overload here.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Platforms.Android.Binding.Target;
using System.ComponentModel;
using Dorsaro.Droid.Common.Views;
using Dorsaro.Droid.Patients.Services;
using System.Windows.Input;

namespace Dorsaro.Droid.Patients.Helpers
{
    public class LinkerPleaseInclude
    {
        public void Include(Button button)
        {
            button.Click += (s, e) => {
                button.Text = "";
                button.Typeface = null;
            };
        }

        public void Include(TextView text)
        {
            text.Click += (s, e) => {
                text.Text = "";
                text.Typeface = null;
            };
        }

        public void Include(EditText text)
        {
            text.Click += (s, e) => {
                text.Text = "";
                text.Typeface = null;
                text.Hint = "";
            };
        }

        public void Include(CheckBox checkBox)
        {
            checkBox.CheckedChange += delegate (object sender, CompoundButton.CheckedChangeEventArgs args) {
                checkBox.Checked = !checkBox.Checked;
            };
        }

        public void Include(ICommand command)
        {
            command.CanExecuteChanged += (s, e) => { if (command.CanExecute(null)) command.Execute(null); };
        }

        public void Include(MvvmCross.IoC.MvxPropertyInjector injector)
        {
            injector = new MvvmCross.IoC.MvxPropertyInjector();
        }

        public void Include(INotifyPropertyChanged changed)
        {
            changed.PropertyChanged += delegate (object sender, PropertyChangedEventArgs e) {
                var m_changed = e.PropertyName;
            };
        }
    }
}

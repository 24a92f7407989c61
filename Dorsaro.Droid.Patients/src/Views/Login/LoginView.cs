/*
 * Login screen fragment. On view creation it calls the view model's OnNavigatedTo if flagged,
 * inflates and binds the layout, and wires the login button, login-method link, toolbar navigation
 * and password field. Each resume sets that flag again, clears the password and posts an
 * app-update check to the main thread. Password edits and focus changes clear the invalid-login
 * flag, and the login button hides the keyboard before running LoginCommand. OnDestroyView removes
 * every handler added in OnCreateView.
 */
using System;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using CommonCore.ViewModels.Implementation;
using Google.Android.Material.AppBar;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Dorsaro.Droid.Common.Filters;
using PatientsCore.ViewModels.Implementation;
using Dorsaro.Droid.Common.Widget;
using Dorsaro.Droid.Common.Interfaces;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace Dorsaro.Droid.Patients.Views.Login
{
    [Register("patientsdroid.views.LoginView")]
    public class LoginView : BaseGenericPatientFragment<LoginViewModel>, IRootFragment
    {
        View _view;
        /// <summary>
        /// Set in OnCreate and OnResume and cleared in OnCreateView, so OnNavigatedTo runs on the
        /// next view creation after either.
        /// </summary>
        bool _mustInitializeVm;
        TextView _login;
        TextView _loginMethod;
        EditText _password;
        MaterialToolbar _loginAppBar;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            HasOptionsMenu = true;
            _mustInitializeVm = true;
        }

        public override void OnResume()
        {
            base.OnResume();
            _mustInitializeVm = true;
            // Clears the password whenever the screen comes back to the foreground.
            this.ViewModel.Password = string.Empty;
            
            if (Looper.MainLooper != null)
            {
                var handler = new Handler(Looper.MainLooper);
                // Posting the update check to the main looper's queue runs it after OnResume
                // returns, not during the lifecycle callback.
                handler.Post(() =>
                {
                    ViewModel.DoAppUpdateCheck.Execute(null);
                });

            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            if (_mustInitializeVm)
            {
                ViewModel.OnNavigatedTo();
                _mustInitializeVm = false;
            }

            // Inflated with a null parent, so the layout's root layout parameters are not resolved
            // against the container.
            _view = this.BindingInflate(Resource.Layout.Login, null);
            // Looked up as a Button but kept as a TextView, which is enough to attach Click.
            _login = _view.FindViewById<Button>(Resource.Id.buttonLogin);
            _loginAppBar = _view.FindViewById<MaterialToolbar>(Resource.Id.loginAppBar);

            if (_loginAppBar != null)
            {
                _loginAppBar.NavigationClick += LoginAppBarOnNavigationClick;
            }

            if (_login != null)
            {
                _login.Click += Login_Click;
            }

            _loginMethod = _view.FindViewById<TextView>(Resource.Id.login_login_method);

            if (_loginMethod != null)
            {
                _loginMethod.Click += LoginMethod_Click;
            }


            _password = _view.FindViewById<EditText>(Resource.Id.login_password);
            var emailEditText = _view.FindViewById<VTextInputEditText>(Resource.Id.login_vcode);
            
            if (_password != null)
            {
                _password.TextChanged += Password_TextChanged;
                _password.FocusChange += Password_FocusChange;
                // Input is capped at 32 characters, and the emoji filter is applied to each edit.
                const int maxLength = 32;
                _password.SetFilters(new IInputFilter[] { new EmojiInputFilter(), new InputFilterLengthFilter(maxLength) });

                // The autofill properties exist only from API 26. Marking the password and the
                // code field as password and username lets an autofill service fill both.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 26)
                {
                    _password.ImportantForAutofill = ImportantForAutofill.Yes;
                    _password?.SetAutofillHints("password");

                    if (emailEditText != null)
                    {
                        emailEditText.ImportantForAutofill = ImportantForAutofill.Yes;
                        emailEditText.SetAutofillHints("username");
                    }
                }
            }

            return _view;
        }

        void LoginAppBarOnNavigationClick(object sender, Toolbar.NavigationClickEventArgs e)
        {

            // The drawer is opened only when the host activity is PatientRootView. The keyboard is
            // hidden first so it does not cover the drawer.
            if (this.Activity is PatientRootView rootView)
            {
                
                var keyboard = (InputMethodManager)((View)sender)?.Context?.GetSystemService(Context.InputMethodService);
                keyboard?.HideSoftInputFromWindow(((View)sender)?.WindowToken, HideSoftInputFlags.None);
                
                rootView?.OpenDrawer();
            }
            
        }
        
        /// <summary>
        /// ExecuteAsync is not awaited. The handler returns at once and the command runs on its
        /// own.
        /// </summary>
        void LoginMethod_Click(object sender, EventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.SelectPasswordMethodCommand.ExecuteAsync(null);
            }
        }

        /// <summary>
        /// Focusing or leaving the password field clears any shown invalid-login state.
        /// </summary>
        void Password_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.IsInvalidLogin = false;
            }
        }

        /// <summary>
        /// Any text change clears the invalid-login state, so the error disappears as soon as the
        /// user retypes.
        /// </summary>
        void Password_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.IsInvalidLogin = false;
            }
        }

        void Login_Click(object sender, EventArgs e)
        {
            // Hides the soft keyboard using the tapped view's window token before the login
            // command runs.
            var keyboard = (InputMethodManager)((View)sender)?.Context?.GetSystemService(Context.InputMethodService);
            keyboard?.HideSoftInputFromWindow(((View)sender)?.WindowToken, HideSoftInputFlags.None);

            ((ICommand)ViewModel.LoginCommand).Execute(null);
        }

        /// <summary>
        /// Removes each handler added in OnCreateView so a recreated view does not leave duplicate
        /// subscriptions.
        /// </summary>
        public override void OnDestroyView()
        {
            if (_login != null)
            {
                _login.Click -= Login_Click;
            }

            if (_loginMethod != null)
            {
                _loginMethod.Click -= LoginMethod_Click;
            }

            if (_password != null)
            {
                _password.TextChanged -= Password_TextChanged;
                _password.FocusChange -= Password_FocusChange;
            }

            if (_loginAppBar != null)
            {
                _loginAppBar.NavigationClick -= LoginAppBarOnNavigationClick;
            }


            base.OnDestroyView();
        }
    }
}

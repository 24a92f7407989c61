/*
 * Builds the login method screen for a fragment: one row per method (password, fingerprint, face)
 * with its name and a mark on the selected one; tapping a row asks the view model to select it.
 * A method's description shows on its row only when the manager is made to show descriptions.
 */
using System;
using System.Collections.ObjectModel;
using Android.OS;
using Android.Views;
using Android.Widget;
using CommonCore.Common;
using CommonCore.Models;
using CommonCore.ViewModels.Implementation;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace Dorsaro.Droid.Common.Views.LoginMethods
{
    public class LoginMethodViewManager
    {
        /// <summary>
        /// Set once at construction; when false every description stays hidden whatever each
        /// method's own flag says.
        /// </summary>
        private readonly bool _showDescriptions;
        /// <summary>
        /// Set together with _inflater in OnCreateView; ShowMethods returns early until then, so
        /// the inflater is never used before the list exists.
        /// </summary>
        private LinearLayout _methodsList;
        private LayoutInflater _inflater;
        private ObservableCollection<ISelectableItem<LoginMethod>> _methods;

        public LoginMethodViewManager(bool showDescriptions)
        {
            _showDescriptions = showDescriptions;
        }

        public ObservableCollection<ISelectableItem<LoginMethod>> Methods
        {
            get => _methods;
            // Setting the list redraws the rows at once; a list set before OnCreateView is drawn
            // there instead.
            set
            {
                _methods = value;
                ShowMethods();
            }
        }

        /// <summary>
        /// Run with the tapped row's item; while it is null, taps do nothing.
        /// </summary>
        public IMvxAsyncCommand<ISelectableItem<LoginMethod>> SelectedItemCommand { get; set; }

        public View OnCreateView(Func<LayoutInflater, ViewGroup, Bundle, int, int?, View> inflate, LayoutInflater inflater,
            ViewGroup container, Bundle savedInstanceState, MvxFragment fragment)
        {
            var view = inflate(inflater, container, savedInstanceState, Resource.Layout.view_login_method, null);

            _inflater = inflater;
            _methodsList = view.FindViewById<LinearLayout>(Resource.Id.login_methods_list);
            // Draws any methods that were set before the view existed.
            ShowMethods();

            return view;
        }

        public void OnResume(CommonLoginMethodViewModel viewModel)
        {
            viewModel?.OnNavigatedTo();
        }

        private void ShowMethods()
        {
            if (_methodsList == null)
                return;

            // Rows are rebuilt from scratch on each call, so old rows and their click handlers are
            // dropped rather than updated.
            _methodsList.RemoveAllViews();
            if (_methods == null)
                return;

            foreach (var method in _methods)
            {
                var row = _inflater.Inflate(Resource.Layout.view_login_method_row, _methodsList, false);

                var name = row.FindViewById<TextView>(Resource.Id.login_method_name);
                if (name != null) name.Text = method.Name;

                var selected = row.FindViewById(Resource.Id.login_method_selected);
                // Invisible rather than Gone keeps the mark's space in the row whether or not the
                // method is selected.
                if (selected != null) selected.Visibility = method.Selected ? ViewStates.Visible : ViewStates.Invisible;

                var description = row.FindViewById<TextView>(Resource.Id.login_method_description);
                if (description != null)
                {
                    description.Text = method.Description;
                    // Shown only when both the manager's flag and the item's IsDescriptionVisible
                    // are true; Gone also removes the line's space.
                    description.Visibility = _showDescriptions && method.IsDescriptionVisible ? ViewStates.Visible : ViewStates.Gone;
                }

                // The lambda captures this row's item, so each row selects its own method.
                row.Click += (sender, e) => SelectedItemCommand?.Execute(method);
                _methodsList.AddView(row);
            }
        }
    }
}

/*
 * Lists the patients whose orders the signed-in account may view. Prepare fills the list from JSON
 * passed under "data", and RefreshCommand later replaces it with the patients from the account
 * details service. Selecting a patient serializes it back to JSON under the same "data" key and
 * navigates to OrdersListViewModel, whose Prepare reads that key. AddChildPermissionCommand
 * resolves the child access-permission view model and navigates to it.
 */
using System;
using PatientsCore.Rest.MyAccount;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MvvmCross.Commands;
using PatientsCore.ViewModels.Interface;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using Newtonsoft.Json;
using System.Collections.Generic;
using MvvmCross;
using System.Windows.Input;

namespace PatientsCore.ViewModels.Implementation
{
	public class PatientsListViewModel : PatientBaseViewModel<IDictionary<string, string>>, IPatientsListViewModel, IOnNavigatedTo
	{
		private readonly IMyAccountService _myAccountService;

		ObservableCollection<Patient> _patientsList;
		MvxAsyncCommand<Patient> _selectPatientCommand;
		private bool _isRefreshing;
		private MvxAsyncCommand _refreshCommand;
		private ICommand _addChildPermissionCommand;

		public override string ScreenName => "PatientsList_Screen";
		public override Func<string> ViewTitleFunc => () => PatientCoreApp.PatientAppLocalizationProvider.GetText("", "PatientsListViewModel", "Title");

		public PatientsListViewModel(IMyAccountService myAccountService)
		{
			_myAccountService = myAccountService;
		}

		public override void Prepare(IDictionary<string, string> parameters)
		{
			base.Prepare(parameters);
			if (parameters.ContainsKey("data"))
			{
				// Replaces the whole collection; the setter already raises the notification, so
				// the next line raises it a second time.
				PatientsList = JsonConvert.DeserializeObject<ObservableCollection<Patient>>(parameters["data"]);
				RaisePropertyChanged("PatientsList");
			}
		}

		public ObservableCollection<Patient> PatientsList
		{
			get => _patientsList;
			set
			{
				_patientsList = value;
				RaisePropertyChanged("PatientsList");
			}
		}

		//Select patient from list and navigate to their orders list view model
		public MvxAsyncCommand<Patient> SelectPatientCommand
		{
			get
			{
				// A null selection does nothing; a selected patient is passed on as JSON.
				return _selectPatientCommand ??= new MvxAsyncCommand<Patient>(async selectedItem =>
				{
					// Navigation is started from a thread-pool task rather than the calling
					// thread.
					await Task.Run(async () =>
					 {
				     var parameters = new Dictionary<string, string>();

				     if (selectedItem != null)
				     {
						parameters.Add("data", JsonConvert.SerializeObject(selectedItem));
						await NavigationService.Navigate<OrdersListViewModel, IDictionary<string, string>>(parameters);
				     }
			     });
		    });
			}
		}

		//Refresh list with orders when current user add/remove access permissions
		public bool IsRefreshing
		{
			get => _isRefreshing;
			set => SetProperty(ref _isRefreshing, value);
		}

		public ICommand RefreshCommand
		{
			get
			{
				return _refreshCommand ??= new MvxAsyncCommand(async () =>
					 {
						 // Ignores a pull-to-refresh while one is already running, so overlapping
						 // requests are not started.
						 if (IsRefreshing)
							 return;

						 IsRefreshing = true;
						 try
						 {
							 // A failure here leaves the old list in place; the finally block
							 // still clears the refreshing flag before the exception propagates.
							 var result = await _myAccountService.GetAccountDetails();
							 // Builds a new collection from the returned patients, replacing the
							 // one set in Prepare.
							 PatientsList = new ObservableCollection<Patient>(result.Patients);

							 RaisePropertyChanged("PatientsList");
						 }
						 finally
						 {
							 IsRefreshing = false;
						 }
					 });
			}
		}

		//Navigate to child's permission view model
		public ICommand AddChildPermissionCommand
		{
			get
			{
				return _addChildPermissionCommand ??= new MvxAsyncCommand(async () =>
					{
						// The target is resolved from the IoC container and navigated to as an
						// instance, with no parameters.
						var accessPermissionChildViewModel =
								Mvx.IoCProvider.Resolve<IAccessPermissionChildViewModel>();

						await NavigationService.Navigate(accessPermissionChildViewModel);
					});
			}
		}
	}
}

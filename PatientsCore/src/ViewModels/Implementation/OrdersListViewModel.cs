/*
 * Shows the orders of one patient, handed in as JSON under "data", which is the key
 * PatientsListViewModel uses when it navigates here. Prepare deserializes the patient and resets
 * the filter to page 1 sorted by date, newest first. UpdateOrders loads that first page through
 * the patient data service, and GetMoreOrders advances the filter's page and appends the results,
 * undoing the page change if the request fails with a network error.
 */
using System.Threading.Tasks;
using CommonCore;
using CommonCore.Models;
using CommonCore.Services;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using Newtonsoft.Json;
using PatientsCore.Rest.MyAccount;
using PatientsCore.ViewModels.Interface;
using System.Collections.Generic;
using System.Net;

namespace PatientsCore.ViewModels.Implementation
{
	public class OrdersListViewModel : CommonOrdersListViewModel, IPatientOrdersListViewModel, IOnNavigatedTo
	{
		Patient _patient;
		IPatientDataService _patientDataService;

		public OrdersListViewModel(IPatientDataService patientDataService,
		                           ICommonNavigationService navigationService,
								   IEssentialService essentialService) : base(patientDataService, navigationService, essentialService)
		{
			_patientDataService = patientDataService;
		}

		public string PatientName => _patient?.FormattedName;

		public string PatientInfo => _patient?.FormattedDobGender;

		public string PatientVioNr => _patient?.FormattedVioNumber;

		public override void Prepare (IDictionary<string, string> parameters)
		{
	        IsBusy = true;
            base.Prepare(parameters);
			if (parameters.ContainsKey("data"))
			{
				_patient = JsonConvert.DeserializeObject<Patient>(parameters["data"]);
				RaisePropertyChanged("PatientVioNr");
				RaisePropertyChanged("PatientInfo");
				RaisePropertyChanged("PatientName");
			}

			// Reset on every Prepare, so paging always starts from the first page.
			Filter = new OrdersListFilter("", "", "", CommonRestSortKey.Date, CommonRestSortDirection.Descending, 1);
            IsBusy = false;
		}

		protected override async Task<OrderList> UpdateOrders()
		{
			OrderList ordersItems = null;
			IsBusy = true;
			try
			{
				// Without a patient number no request is made and InitializeOrders receives null.
				if (_patient?.VioNumber != null)
				{
					ordersItems = await _patientDataService.GetOrders(_patient.VioNumber, Filter);
				}
				InitializeOrders(ordersItems);
			}
			catch (WebException)
			{
				// On a network error the message is shown and null is returned.
				ShowConnectionErrorMessage();
			}
            IsBusy = false;

			return ordersItems;
		}

		protected override async Task<bool> GetMoreOrders()
		{
			IsBusy = true;
			// Advanced before the request so that the next page is fetched.
			Filter.CurrentPage += 1;
			try
			{
				AddOrders(await _patientDataService.GetOrders(_patient.VioNumber, Filter));
			}
			catch (WebException)
			{
				// Rolled back so the next attempt asks for the same page again.
				Filter.CurrentPage -= 1;
				IsBusy = false;
				ShowConnectionErrorMessage();
			}
			IsBusy = false;

			// Returns true even after a failed request.
			return true;
		}
	}
}

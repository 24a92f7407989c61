/*
 * Patient-side access to doctors, orders, order details and result history over the shared rest
 * service. Calls keyed by user read UserID from the patient user data service. Most calls also
 * send the patient's language, falling back to "en" when none is set. The URL-based methods return
 * null without a request when the URL is missing.
 */
using CommonCore;
using CommonCore.Models;
using CommonCore.Rest;
using CommonCore.Services.Interface;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using PatientsCore.Rest;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using CommonCore.Models.ChartModel;

namespace PatientsCore.Services.Implementation
{
    public class PatientDataService : ICommonDataService, IPatientDataService
    {
        private ICommonRestService _restService;
        private ICommonAuthenticationService _authenticationService;
        private IPatientUserDataService _patientUserDataService;

        public PatientDataService(ICommonRestService restService, ICommonAuthenticationService authenticationService, IPatientUserDataService patientUserDataService)
        {
            _restService = restService;
            _authenticationService = authenticationService;
            _patientUserDataService = patientUserDataService;
        }

        /// <summary>
        /// Loads the doctors granted access by the current patient and sets HideId on each one. A
        /// null response is returned as null.
        /// </summary>
        public async Task<List<Doctor>> GetDoctors()
        {
            var userID = _patientUserDataService.UserID;

            var doctors = await _restService.PerformRequest<List<Doctor>>(new GrantDoctorRequest(userID));

            if (doctors != null)
            {
                for(int i = 0; i < doctors.Count; i++)
                {
                    doctors[i].HideId = true;
                }
            }

            return doctors;
        }

        /// <summary>
        /// Returns one page of orders. The filter's IsAllDoctorsOrNotificationOrder flag selects
        /// the all-orders request; otherwise the orders are limited to filter.DoctorId. CurrentPage
        /// selects the page.
        /// </summary>
        public async Task<OrderList> GetOrders(OrdersListFilter filter)
        {
            var userID = _patientUserDataService.UserID;
            var language = _patientUserDataService?.PatientUserLanguage ?? "en";
            OrderList orders;

            if (filter.IsAllDoctorsOrNotificationOrder)
            {
                orders = await _restService.PerformRequest<OrderList>(
                    new PatientAllOrdersRequest(userID, filter.CurrentPage, language));
            }
            else
            {
                orders = await _restService.PerformRequest<OrderList>(
                   new PatientOrdersByDoctorRequest(userID, filter.DoctorId, filter.CurrentPage, language));
            }

            return orders;
        }

        /// <summary>
        /// Same choice as the overload above, but every request is also scoped by vioNumber. The
        /// by-doctor branch passes null instead of filter.DoctorId.
        /// </summary>
        public async Task<OrderList> GetOrders(string vioNumber, OrdersListFilter filter)
        {
            var userID = _patientUserDataService.UserID;
            var language = _patientUserDataService?.PatientUserLanguage ?? "en";
            OrderList orders;

            if (filter.IsAllDoctorsOrNotificationOrder)
            {
                orders = await _restService.PerformRequest<OrderList>(
                    new PatientAllOrdersRequest(userID, vioNumber, filter.CurrentPage, language));
            }
            else
            {
                orders = await _restService.PerformRequest<OrderList>(
                   new PatientOrdersByDoctorRequest(userID, vioNumber, filter.CurrentPage, language, null));
            }

            return orders;
        }


        public async Task<OrderDetails> GetOrderDetails(string requestNumber)
        {
            var userID = _patientUserDataService.UserID;      
            var language = _patientUserDataService?.PatientUserLanguage ?? "en";
            // Marks the request as coming from a patient.
            var isPatient = true; 
            return await _restService.PerformRequest<OrderDetails>(new OrderDetailsRequest(userID, requestNumber, isPatient, language));
        }

        /// <summary>
        /// Loads order details from a full URL instead of a request number. Only a null URL returns
        /// early; an empty string is still sent.
        /// </summary>
        public async Task<OrderDetails> GetOrderDetailsFromURL(string URL)
        {
            if (URL == null)
                return null;
            var language = _patientUserDataService?.PatientUserLanguage ?? "en";
            var isPatient = true;
            return await _restService.PerformRequest<OrderDetails>(new OrderDetailsRequestFromURL(URL, isPatient, language));
        }

        /// <summary>
        /// A null or empty history URL returns null without a request.
        /// </summary>
        public async Task<List<ResultHistoryItem>> GetResultHistory(string analysisHistoryURL)
        {
            if (string.IsNullOrEmpty(analysisHistoryURL))
                return null;
            var language = _patientUserDataService?.PatientUserLanguage ?? "en";
            return await _restService.PerformRequest<List<ResultHistoryItem>>(new ResultHistoryRequest(analysisHistoryURL, language));
        }

        /// <summary>
        /// A null or empty graph URL returns null without a request. Otherwise the chart data is
        /// fetched in the patient's language.
        /// </summary>
        public async Task<ChartResultItem> GetChartResults(string graphDataURL)
        {
            if (string.IsNullOrEmpty(graphDataURL))
                return null;
            var language = _patientUserDataService?.PatientUserLanguage ?? "en";
            return await _restService.PerformRequest<ChartResultItem>(new ChartResultsRequest(graphDataURL, language));
        }

        /// <summary>
        /// Reads all analyses from the given URL into an OrderDetails. As with
        /// GetOrderDetailsFromURL, only a null URL short-circuits.
        /// </summary>
        public async Task<OrderDetails> GetAllAnalysis(string allAnalysisUrl) 
        {
            if (allAnalysisUrl == null)
                return null;
            var language = _patientUserDataService?.PatientUserLanguage ?? "en";
            return await _restService.PerformRequest<OrderDetails>(new AllAnalysysRequest(allAnalysisUrl,language));
        }

    }
}

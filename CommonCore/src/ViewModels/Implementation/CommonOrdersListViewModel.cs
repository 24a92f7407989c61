/*
 * Backs a paged list of orders for one doctor or for the all-doctors entry. Prepare takes a
 * serialized Doctor and, optionally, an initial OrderList; setting DoctorItem builds a fresh
 * OrdersListFilter. OnNavigatedTo fetches orders when there are none yet or a language change has
 * set ShouldReloadData. A filtered load resets the filter to its first page and replaces the list
 * through UpdateOrders and InitializeOrders, while GetMoreOrders moves to the next page and
 * appends rows through AddOrders. Selecting a row marks it read and navigates to the order details
 * view model with a string dictionary of parameters; the shared Filter object carries the paging
 * and search state across all these commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;
using CommonCore.Common;
using CommonCore.Messages;
using CommonCore.Models;
using CommonCore.Services;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Interface;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using MvvmCross.Base;
using System.Collections.ObjectModel;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonOrdersListViewModel : OrdersListBaseViewModel, ICommonOrdersListViewModel
    {
        protected ICommonDataService _dataService;
        protected readonly ICommonNavigationService _navigationService;
        protected readonly IEssentialService _essentialService;

        protected IMvxAsyncCommand _filteredOrdersCommand;
        protected IMvxAsyncCommand _allOrdersCommand;
        protected IMvxAsyncCommand _getMoreOrdersCommand;
        protected MvxAsyncCommand<CommonOrderRowViewModel> _selectedItemCommand;
        protected bool _noOrder = false;
        protected bool _queryActive = false;
        protected bool _justNavigated = false;

        public CommonOrdersListViewModel(
            ICommonDataService dataService, ICommonNavigationService navigationService, IEssentialService essentialService)
        {
            _dataService = dataService;
            _navigationService = navigationService;
            _essentialService = essentialService;
            // On Android the empty state is shown from the start, until the first InitializeOrders
            // sets NoOrder from real data.
            if (_essentialService.GetDevicePlatform() == Platform.Android)
                NoOrder = true;
        }

        public override string ScreenName => "Orders_List_Screen";

        public override Func<string> ViewTitleFunc
        {
            get { return () => CommonCoreApp.LocalizationProvider.GetText("", "ScreenTitle", "Orders_List_Screen"); }
        }

        public bool NoOrder
        {
            get => _noOrder;
            set
            {
                _noOrder = value;
                RaisePropertyChanged(() => NoOrder);
            }
        }

        public bool QueryActive
        {
            get => _queryActive;
            set
            {
                _queryActive = value;
                RaisePropertyChanged(() => QueryActive);
            }
        }

        public override bool JustNavigated
        {
            get => _justNavigated;
            set
            {
                _justNavigated = value;
                RaisePropertyChanged(nameof(JustNavigated));
            }
        }

        protected ObservableCollection<CommonOrderRowViewModel> _orders;
        public ObservableCollection<CommonOrderRowViewModel> Orders
        {
            get => _orders;
            set
            {
                _orders = value;
                // OrderItem follows the first row of every newly assigned collection and becomes
                // null for a null or empty one; after AddOrders merges pages the first row, and so
                // OrderItem, is unchanged.
                OrderItem = _orders?.FirstOrDefault()?.OrderItem;
                RaisePropertyChanged(() => Orders);
            }
        }

        protected Doctor _doctorItem;
        public Doctor DoctorItem
        {
            get => _doctorItem;
            set
            {
                _doctorItem = value;
                // Each new doctor replaces the whole filter with the doctor's id, empty search and
                // quick filters, no sort and the first page, so earlier search or paging state is
                // dropped. Assigning null throws here, because Id is read from the new value.
                Filter = new OrdersListFilter(_doctorItem.Id, "", "", CommonRestSortKey.None, CommonRestSortDirection.None, CommonRestFilter.FirstPageIndex);
                Filter.IsAllDoctorsOrNotificationOrder = _doctorItem.IsAllDoctors;
            }
        }

        protected Order _orderItem;
        public Order OrderItem
        {
            get => _orderItem;
            set
            {
                _orderItem = value;
                RaisePropertyChanged(() => OrderItem);
            }
        }

        public string DoctorName
        {
            get
            {
                // Reads the field directly, so DoctorItem must already be set, normally by
                // Prepare, before a view binds to this.
                if (_doctorItem.IsAllDoctors)
                {
                    return CommonCoreApp.LocalizationProvider.GetText("", "DoctorsListViewModel", "AllDoctorsLabel");
                }
                return DoctorItem.FullName;
            }
        }

        public string DoctorNameAndId
        {
            get
            {
                if (!string.IsNullOrEmpty(DoctorItem.Id))
                {
                    // For example, "Smith" with Id "123" and HideId false gives "Smith (123)";
                    // with HideId true, or an empty Id, it gives just "Smith".
                    return DoctorName + (DoctorItem.HideId ? string.Empty : " (" + DoctorItem.Id + ")");
                }
                return DoctorName;
            }
        }

        public OrdersListFilter Filter { get; set; }

        protected bool _isRefreshing = false;
        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        protected MvxCommand _refreshCommand;
        public ICommand RefreshCommand
        {
            get
            {
                // Created once and reused. The IsRefreshing guard drops a refresh that starts
                // while another is still running. The delegate is async void through MvxCommand,
                // so Execute returns before the load finishes.
                _refreshCommand = _refreshCommand ?? new MvxCommand(async delegate
                {
                    if (!IsRefreshing)
                    {
                        IsRefreshing = true;
                        await FilteredOrdersCommand.ExecuteAsync(null);
                        IsRefreshing = false;
                    }
                });
                return _refreshCommand;
            }
        }

        protected MvxCommand _allAnalyses;
        public ICommand AllAnalyses
        {
            get
            {
                _allAnalyses = _allAnalyses ?? new MvxCommand(delegate
                {
                });
                return _allAnalyses;
            }
        }

        public override void Prepare(IDictionary<string, string> parameters)
        {
            // Only the keys that are present are applied. DoctorKey is read first so that Filter
            // exists before any load. When ListOfOrdersKey is supplied the list is shown at once,
            // and OnNavigatedTo then skips its fetch because Orders is no longer null, unless
            // ShouldReloadData is set.
            IsBusy = true;
            base.Prepare();

            if (parameters.ContainsKey("DoctorKey"))
            {
                DoctorItem = JsonConvert.DeserializeObject<Doctor>(parameters["DoctorKey"]);
            }
            if (parameters.ContainsKey("ListOfOrdersKey"))
            {
                InitializeOrders(JsonConvert.DeserializeObject<OrderList>(parameters["ListOfOrdersKey"]));
            }
            IsBusy = false;

        }

        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();

            IsBusy = true;
            JustNavigated = true;
            // Execute starts the load without waiting for it, so IsBusy is cleared below before
            // the data arrives; UpdateOrders sets and clears IsBusy itself.
            if (Orders == null || ShouldReloadData)
            {
                FilteredOrdersCommand.Execute(null);
                ShouldReloadData = false;
            }
            IsBusy = false;
        }

        public override async Task OnLanguageChangedAsync(LanguageChangedMessage obj)
        {
            await base.OnLanguageChangedAsync(obj);
            // Only marks the data as stale; the reload happens at the next OnNavigatedTo.
            ShouldReloadData = true;
        }
        public virtual void InitializeOrders(OrderList ordersItems)
        {
            IsBusy = true;
            // NoOrder becomes true for a null list, a null Orders sequence or zero orders.
            if (ordersItems != null && ordersItems.Orders != null && ordersItems.Orders.Count() != 0)
            {
                NoOrder = false;
            }
            else
            {
                NoOrder = true;
            }

            // InitializeOrderItems returns an empty collection for missing data, so Orders is
            // never null after this call.
            Orders = InitializeOrderItems(ordersItems);

            JustNavigated = false;
            IsBusy = false;
        }

        public void GoHome()
        {
            // This local variable hides the injected field, and the service is resolved from the
            // IoC container instead.
            var _navigationService = Mvx.IoCProvider.Resolve<ICommonNavigationService>();
            _navigationService.SkipGoHome(false);
            _navigationService.GoHome(null);
        }

        protected void AddOrders(OrderList ordersItems)
        {
            // A null page leaves the list as it is, while an empty page rebuilds it with the same
            // rows.
            if (ordersItems == null)
                return;

            ObservableCollection<CommonOrderRowViewModel> orderRowItems = InitializeOrderItems(ordersItems);
            // A new collection is built instead of adding to the current one, so the Orders setter
            // raises one change and recomputes OrderItem. For example, 20 existing rows plus a
            // page of 20 give 40 rows in the original order.
            ObservableCollection<CommonOrderRowViewModel> mergedList = new ObservableCollection<CommonOrderRowViewModel>();
            if (Orders != null)
            {
                foreach (CommonOrderRowViewModel item in Orders)
                {
                    mergedList.Add(item);
                }
            }
            foreach (CommonOrderRowViewModel item in orderRowItems)
            {
                mergedList.Add(item);
            }
            Orders = mergedList;
        }

        protected ObservableCollection<CommonOrderRowViewModel> InitializeOrderItems(OrderList ordersItems)
        {
            // Each Order is wrapped in a new row view model whose other state, such as OrderRead,
            // keeps its defaults.
            var orderRowItems = new ObservableCollection<CommonOrderRowViewModel>();
            if (ordersItems != null && ordersItems.Orders != null)
            {
                foreach (var orderItem in ordersItems.Orders)
                {
                    CommonOrderRowViewModel rowItem = new CommonOrderRowViewModel();
                    rowItem.OrderItem = orderItem;
                    orderRowItems.Add(rowItem);
                }
            }
            return orderRowItems;
        }

        /// <summary>
        /// Uses the screen doctor's Id when it has one, otherwise the selected order's
        /// OrderingDoctor Id, and null when neither exists.
        /// </summary>
        private string GetDoctorID(Order order)
        {
            if (DoctorItem?.Id != null)
            {
                return DoctorItem.Id;
            }
            if (order == null)
            {
                return null;
            }
            return order.OrderingDoctor?.Id;
        }

        /// <summary>
        /// Отримати замовлення, що задовільняють даному фільтру.
        /// NOTE: Використовується як для отримання, так і для пошуку замолвень.
        /// </summary>
        private async Task<bool> GetFilteresOrders()
        {
            // Without a filter, that is when DoctorKey was never supplied, nothing is loaded and
            // the result is false.
            if (Filter == null) return false;
            Filter.ResetCurrentPage();
            await UpdateOrders();
            return true;
        }

        /// <summary>
        /// Отримати замолвення з великим значенням ключа _currentPage
        /// </summary>
        protected virtual async Task<bool> GetMoreOrders()
        {
            IsBusy = true;
            // The page is advanced before the request so that GetOrders fetches the next page. On
            // a WebException it is moved back, so a page 2 to 3 attempt that fails leaves page 2
            // and the next try asks for page 3 again. Other exceptions propagate without this
            // rollback.
            Filter.CurrentPage += 1;
            try
            {
                OrderList ordersItems = await _dataService.GetOrders(Filter);
                AddOrders(ordersItems);
            }
            catch (WebException)
            {
                Filter.CurrentPage -= 1;
                IsBusy = false;
                ShowConnectionErrorMessage();
            }
            IsBusy = false;
            return true;
        }

        /// <summary>
        /// Оновити значення Order
        /// </summary>
        protected virtual async Task<OrderList> UpdateOrders()
        {
            IsBusy = true;
            OrderList ordersItems = null;
            try
            {
                // Set before the request, so QueryActive matches the filter even when the request
                // fails.
                QueryActive = !String.IsNullOrEmpty(Filter?.SearchString) || !String.IsNullOrEmpty(Filter?.SelectedQuickFilters);
                ordersItems = await _dataService.GetOrders(Filter);
                InitializeOrders(ordersItems);
            }
            catch (WebException)
            {
                // On a connection failure the current list is kept and null is returned.
                ShowConnectionErrorMessage();
            }
            IsBusy = false;
            return ordersItems;
        }

        public IMvxAsyncCommand AllOrdersCommand
        {
            get
            {
                // Clears the filter through Filter.Clear and then reloads. Unlike the filtered
                // command, this runs on the caller's thread.
                _allOrdersCommand = _allOrdersCommand ?? new MvxAsyncCommand(async () => await GetAllOrders());
                return _allOrdersCommand;
            }
        }
        private async Task<bool> GetAllOrders()
        {
            Filter.Clear(true, false);
            await UpdateOrders();
            return true;
        }

        public IMvxAsyncCommand FilteredOrdersCommand
        {
            get
            {
                // Task.Run moves the load off the calling thread, so the property changes it
                // causes are raised from a worker thread.
                _filteredOrdersCommand = _filteredOrdersCommand ?? new MvxAsyncCommand(() => Task.Run(() => GetFilteresOrders()));
                return _filteredOrdersCommand;
            }
        }

        public IMvxAsyncCommand GetMoreOrdersCommand
        {
            get
            {
                _getMoreOrdersCommand = _getMoreOrdersCommand ?? new MvxAsyncCommand(() => Task.Run(() => GetMoreOrders()));
                return _getMoreOrdersCommand;
            }
        }

        public override MvxAsyncCommand<CommonOrderRowViewModel> SelectedItemCommand
        {
            get
            {
                _selectedItemCommand = _selectedItemCommand ?? new MvxAsyncCommand<CommonOrderRowViewModel>(async selectedItem =>
                {
                    await Task.Run(async () =>
                    {
                        // Marking the row read and raising Orders again lets bound views redraw
                        // the row before navigation begins.
                        selectedItem.OrderRead = true;
                        Order selectedOrder = selectedItem.OrderItem;
                        await RaisePropertyChanged(() => Orders);

                        IDictionary<string, string> parameters = new Dictionary<string, string>();
                        parameters.Add("OrderDetailsURLKey", selectedOrder.DetailsLink);
                        parameters.Add("OrderDetailsRequestNumberKey", selectedOrder.RequestNumber);
                        parameters.Add("DoctorIdKey", GetDoctorID(selectedOrder));
                        IMvxViewModel navModel = Mvx.IoCProvider.Resolve<ICommonOrderDetailsViewModel>();
                        // The resolved ICommonOrderDetailsViewModel must also implement
                        // IMvxViewModel<IDictionary<string, string>>, otherwise this cast throws
                        // InvalidCastException.
                        await _navigationService.Navigate((IMvxViewModel<IDictionary<string, string>>)navModel, parameters);
                    });
                });
                return _selectedItemCommand;
            }
        }
    }

}

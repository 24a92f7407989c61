/*
 * Wraps an Order for a list row; OrderRead reads and writes the order's Read flag, raising a
 * change notification for OrderItem.
 */
using MvvmCross.Commands;
using CommonCore.Models;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonOrderRowViewModel : CommonBaseViewModel
    {
        public CommonOrderRowViewModel()
        {
        }

        public Order OrderItem { get; set; }

		public bool OrderRead {
			get { return OrderItem.Read; }
			set {
				OrderItem.Read = value;
				RaisePropertyChanged(() => OrderItem);
			}

		}
	}
}

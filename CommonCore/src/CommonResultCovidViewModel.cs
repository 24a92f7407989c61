/*
 * Offers one command that invokes whatever CertificateRedirect action a caller assigned. The
 * command is created once and reused. When no action is assigned, executing it does nothing.
 */
using MvvmCross.Commands;
using System;
using Microsoft.AppCenter.Analytics;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Implementation;

namespace CommonCore
{
    public class CommonResultCovidViewModel : CommonBaseViewModel
	{
		private IMvxCommand _goToCertificate;

		public CommonResultCovidViewModel() : base() { }

		public Action CertificateRedirect { get; set; }

		public IMvxCommand GoToCertificate
		{
			get
			{
				if (_goToCertificate == null)
				{
					_goToCertificate = new MvxCommand(() =>
					{
                        CertificateRedirect?.Invoke();
					});
				}
				return _goToCertificate;
			}
		}
    }
}

/*
 * A fragment that shows a PDF for a CommonPDFViewerViewModel by handing view creation to a
 * PDFViewerViewManager. MvvmCross bindings push the view model's WasDownloaded and LocalPath
 * values into that manager. Teardown runs in a fixed order: the manager is destroyed first, then
 * the base fragment view, and the view model is told it was navigated away from last.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.CoordinatorLayout.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using CommonCore.ViewModels;
using CommonCore.ViewModels.Implementation;
using Google.Android.Material.Internal;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;
using PatientsCore.ViewModels.Implementation;
using Dorsaro.Droid.Common.Adapters;
using Dorsaro.Droid.Common.Views.Pdf;

namespace Dorsaro.Droid.Patients.Views.PdfView
{
	[Register("patientsdroid.views.PDFViewerView")]
	public class PDFViewerView : BaseGenericPatientFragment<CommonPDFViewerViewModel>
	{
		private PDFViewerViewManager _pdfViewerViewManager;
		private View _view;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Without this flag Android does not call this fragment's options-menu callbacks.
			HasOptionsMenu = true;
		}

		public override View OnCreateView(
			LayoutInflater inflater,
			ViewGroup container,
			Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);

			// A new manager is built each time the view is created, so a recreated view gets a
			// fresh manager bound to the same ViewModel.
			_pdfViewerViewManager = new PDFViewerViewManager(ViewModel);

			_view = _pdfViewerViewManager.OnCreateView(RbBindingInflate,
													   inflater,
													   container,
													   savedInstanceState,
													   this,
													   Resource.Layout.pdfviewer_layout);

			// Bindings
			var set = this.CreateBindingSet<PDFViewerView, CommonPDFViewerViewModel>();
			// Data flows from view model to manager, and the bindings take effect only after
			// set.Apply below.
			set.Bind(_pdfViewerViewManager)
				.For(v => v.WasDownloaded)
				.To(vm => vm.WasDownloaded);
			set.Bind(_pdfViewerViewManager)
				.For(v => v.LocalPath)
				.To(vm => vm.LocalPath);
			set.Apply();

			return _view;
		}

		public override void OnDestroyView()
		{
			// The null check covers the case where teardown runs without OnCreateView having
			// created a manager.
			_pdfViewerViewManager?.OnDestroyView();
			base.OnDestroyView();
			ViewModel?.OnNavigatedFrom();
		}
	}
}

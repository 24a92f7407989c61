/*
 * Adapts the patients view model to the list: the constructor enables a footer and binds the
 * adapter's Data one-way to PatientsList. OnCreateViewHolder inflates a header, footer or patient
 * row by view type. Patient rows get their SelectedPatientCommand bound one-way to the view
 * model's SelectPatientCommand.
 */
using Android.Views;
using Dorsaro.Droid.Common.Adapters;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using PatientsCore.Rest.MyAccount;
using Resource = Dorsaro.Droid.Patients.Resource;

namespace Dorsaro.Droid.Patients.Views.PatientsList
{
  public class PatientsRecyclerViewWithHeaderAndFooterAdapter : CustomHeaderAndFooterRecyclerViewAdapter<PatientsHeaderViewHolder, PatientsFooterViewHolder, PatientViewHolder, PatientsErrorViewHolder, Patient>
  {
    public PatientsRecyclerViewWithHeaderAndFooterAdapter(IMvxAndroidBindingContext context) : base(context, "PatientsList")
    {
      HasFooter = true;
      // The BindingContextOwner is built on the binding context the fragment passed in, giving the
      // adapter a source for its own bindings.
      var bindingContextOwner = new BindingContextOwner(Context);

      var set = bindingContextOwner.CreateBindingSet<BindingContextOwner, PatientsCore.ViewModels.Implementation.PatientsListViewModel>();
      set.Bind(this).For(v => v.Data).To(vm => vm.PatientsList).OneWay();
      set.Apply();
    }

    public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
      // Each call builds its own owner and set; header and footer apply the set with no bindings
      // added, and only patient rows receive one.
      var bindingContextOwner = new BindingContextOwner(Context);
      var set = bindingContextOwner.CreateBindingSet<BindingContextOwner, PatientsCore.ViewModels.Implementation.PatientsListViewModel>();

      View v;

      switch (viewType)
      {
        case ViewHolderBase.ViewTypeHeader:
          v = Context?.BindingInflate(Resource.Layout.PatientsListHeaderItem, parent, false);
          var headerHolder = new PatientsHeaderViewHolder(v);
          // The holder is kept in HeaderViewH, so a newly created header replaces any earlier one.
          HeaderViewH = headerHolder;
          set.Apply();
          return headerHolder;

        case ViewHolderBase.ViewTypeFooter:
          v = Context?.BindingInflate(Resource.Layout.PatientsListFooterItem, parent, false);
          var footerHolder = new PatientsFooterViewHolder(v);
          set.Apply();
          return footerHolder;

        case ViewHolderBase.ViewTypeData:
          v = Context?.BindingInflate(Resource.Layout.PatientsListItem, parent, false);
          var patientHolder = new PatientViewHolder(v);
          set.Bind(patientHolder).For(v => v.SelectedPatientCommand).To(vm => vm.SelectPatientCommand).OneWay();
          set.Apply();
          return patientHolder;
      }
      
      // An unknown view type returns null.
      return null;
    }
  }
}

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
      var bindingContextOwner = new BindingContextOwner(Context);

      var set = bindingContextOwner.CreateBindingSet<BindingContextOwner, PatientsCore.ViewModels.Implementation.PatientsListViewModel>();
      set.Bind(this).For(v => v.Data).To(vm => vm.PatientsList).OneWay();
      set.Apply();
    }

    public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
      var bindingContextOwner = new BindingContextOwner(Context);
      var set = bindingContextOwner.CreateBindingSet<BindingContextOwner, PatientsCore.ViewModels.Implementation.PatientsListViewModel>();

      View v;

      switch (viewType)
      {
        case ViewHolderBase.ViewTypeHeader:
          v = Context?.BindingInflate(Resource.Layout.PatientsListHeaderItem, parent, false);
          var x = new PatientsHeaderViewHolder(v);
          HeaderViewH = x;
          set.Apply();
          return x;

        case ViewHolderBase.ViewTypeFooter:
          v = Context?.BindingInflate(Resource.Layout.PatientsListFooterItem, parent, false);
          var y = new PatientsFooterViewHolder(v);
          set.Apply();
          return y;

        case ViewHolderBase.ViewTypeData:
          v = Context?.BindingInflate(Resource.Layout.PatientsListItem, parent, false);
          var z = new PatientViewHolder(v);
          set.Bind(z).For(v => v.SelectedPatientCommand).To(vm => vm.SelectPatientCommand).OneWay();
          set.Apply();
          return z;
      }
      
      return null;
    }
  }
}

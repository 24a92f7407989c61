/*
 * Patient-app variant of the shared analyses adapter that only supplies the header. InitHeader
 * inflates the patient header layout with binding support and wraps it in an
 * AllAnalysesHeaderViewHolder.
 */
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Serilog;
using Dorsaro.Droid.Common.Views.AllAnalyses;

namespace Dorsaro.Droid.Patients.Views.AllAnalyses
{
    public class AllAnalysesViewAdapter : CommonAllAnalysesViewAdapter
    {
        public AllAnalysesViewAdapter(IMvxAndroidBindingContext context, string tag) : base(context, tag)
        {
        }


        public override AllAnalysesHeaderViewHolder InitHeader(IMvxAndroidBindingContext context, Android.Views.ViewGroup parent)
        {
            // attachToRoot is false because the RecyclerView adds the header row itself.
            View view = context.BindingInflate(Resource.Layout.view_all_analyses_header, parent, false);
            return new AllAnalysesHeaderViewHolder(view);
        }
    }
}

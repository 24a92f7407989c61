/*
 * Lets code that is not a view (adapters, view holders, dialogs) make binding sets against a
 * binding context it was given.
 */
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Dorsaro.Droid.Common.Adapters
{
    public class BindingContextOwner : IMvxBindingContextOwner
    {
        public BindingContextOwner(IMvxAndroidBindingContext context)
        {
            BindingContext = context;
        }

        public IMvxBindingContext BindingContext { get; set; }
    }
}

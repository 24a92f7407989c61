/*
 * The sign-off screen: the empty-state screen showing the good-bye view model, which returns to
 * the start screen shortly after it is shown.
 */
using Android.OS;
using Android.Views;
using CommonCore;
using Dorsaro.Droid.Common.Views.EmptyScreen;

namespace Dorsaro.Droid.Common.Views.GoodByeView
{
    public class CommonGoodByeView<TViewModel> : BaseGenericFragment<CommonGoodByeViewModel, TViewModel>
    {
        private CommonEmptyScreenViewManager _commonEmptyScreenViewManager;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            _commonEmptyScreenViewManager = new CommonEmptyScreenViewManager();
            return _commonEmptyScreenViewManager.OnCreateView(RBindingInflate, inflater, container, savedInstanceState, this);
        }

        public override void OnResume()
        {
            base.OnResume();
            _commonEmptyScreenViewManager?.OnResume(ViewModel);
        }
    }
}

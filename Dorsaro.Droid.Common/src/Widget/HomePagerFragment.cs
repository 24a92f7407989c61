/*
 * Shows one news entry as a card in the home carousel, reading its title, text, link and Uuid from
 * the argument keys that HomeFragmentStateAdapter fills. When a link is present, tapping the card
 * records the Uuid as seen through the user data service. It then opens the link in a
 * WebViewAlertDialog given the credentials from CommonSecretsHelpers. The click handler is
 * attached in OnViewCreated and detached in OnDestroy.
 */
using System;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using AndroidX.Fragment.App;
using CommonCore;
using CommonCore.Services.Interface;
using MvvmCross;
using Dorsaro.Droid.Common.Dialogs;

namespace Dorsaro.Droid.Common.Widget
{
    public class HomePagerFragment : Fragment
    {
        /// <summary>
        /// Argument keys shared with HomeFragmentStateAdapter.CreateFragment, which reads these
        /// same constants when filling the bundle.
        /// </summary>
        public const string ArgTitle = "title";
        public const string ArgContent = "content";
        public const string ArgUrl = "url";
        public const string ArgUuid = "Uuid";
        
        private string _url;
        private string _title;
        private string _uuid;
        private CardView _cardView;
        
        private ICommonUserDataService _userDataService;
        /// <summary>
        /// Resolved from the MvvmCross container on first use, which is the first tap with a link,
        /// and cached afterwards.
        /// </summary>
        public ICommonUserDataService UserDataService => _userDataService ??= Mvx.IoCProvider.Resolve<ICommonUserDataService>();
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.view_home_carousel_layout, container, false);
        }
        
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            Bundle? args = Arguments;
            _title = args?.GetString(ArgTitle);
            var content = args?.GetString(ArgContent);
            _url = args?.GetString(ArgUrl);
            _uuid = args?.GetString(ArgUuid);

            var titleTv = view.FindViewById<TextView>(Resource.Id.carouselTitle);
            var contentTv = view.FindViewById<TextView>(Resource.Id.carouselContent);
            _cardView = view.FindViewById<CardView>(Resource.Id.carouselCard);
            
            // Title and content are applied only when the content TextView exists. An empty or
            // missing value leaves the layout's own text in place.
            if (contentTv != null)
            {
                contentTv.TextAlignment = TextAlignment.Center;
                
                if (!string.IsNullOrEmpty(_title) && titleTv != null)
                {
                    titleTv.Text = _title;
                }
                if (!string.IsNullOrEmpty(content))
                {
                    contentTv.Text = content;
                }
            }

            if (_cardView != null)
            {
                _cardView.Click += CardViewOnClick;
            }
        }
        
        private void CardViewOnClick(object sender, EventArgs e)
        {
            // Without a link a tap does nothing, so the item is not marked as seen either.
            if (!string.IsNullOrEmpty(_url))
            {
                UserDataService.AddSeenNewsIdList(_uuid);
                
                var dialog = new WebViewAlertDialog(_url, "");
                dialog.SetAuth(CommonSecretsHelpers.Username, CommonSecretsHelpers.Password);
                dialog.Show();
            }
        }
        
        public override void OnDestroy()
        {
            if (_cardView != null)
            {
                // Removes the handler added in OnViewCreated, so taps on the card no longer reach
                // this fragment once it is destroyed.
                _cardView.Click -= CardViewOnClick;
            }
            base.OnDestroy();
        }
    }
}

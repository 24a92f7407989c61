/*
 * Fragment for the contact screen, with a phone entry and a website entry. OnCreateView enables
 * vector drawables from resources and calls the view model's OnNavigatedTo on first creation. It
 * then inflates the layout, sets both labels directly from localization, and neutralizes the tint
 * on both icons so their drawables show in their own colors.
 */
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Core.Widget;
using CommonCore;
using CommonCore.ViewModels.Implementation;

namespace Dorsaro.Droid.Patients.Views.Contact
{
    [Register("PatientDroid.ContactView")]
    public class ContactView : BaseGenericPatientFragment<CommonContactViewModel>
    {
        private View _view;
        private ImageView _contactImage;
        private ImageView _webImage;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            HasOptionsMenu = true;
            // In this class it is set only here and cleared in OnCreateView, so OnNavigatedTo runs
            // once per fragment instance rather than on each view recreation.
            MustInitializeVm = true;
        }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Global AppCompat switch, set before inflation so it applies to the image views the
            // layout creates below. It is not limited to this screen.
            AppCompatDelegate.CompatVectorFromResourcesEnabled = true;

            base.OnCreateView(inflater, container, savedInstanceState);

            if (MustInitializeVm)
            {
                // Runs before inflation so the view model is prepared before the bindings created
                // by CBindingInflate read it.
                ViewModel.OnNavigatedTo();
                MustInitializeVm = false;
            }

            _view = this.CBindingInflate(inflater, container, savedInstanceState, Resource.Layout.view_contact);

            _contactImage = _view.FindViewById<ImageView>(Resource.Id.view_contact_telephone_img);
            _webImage = _view.FindViewById<ImageView>(Resource.Id.view_contact_site_img);

            // The texts lie under ContactViewModel keys, while the layout's MvxLang looks up CommonContactViewModel ones.
            var contactText = _view.FindViewById<TextView>(Resource.Id.view_contact_telephone_text);
            if (contactText != null)
                contactText.Text = CommonCoreApp.LocalizationProvider.GetText(LocFiles.P, LocKeys.CONTACTVIEWMODEL, "ContactFAQ");

            var webText = _view.FindViewById<TextView>(Resource.Id.view_contact_site_text);
            if (webText != null)
                webText.Text = CommonCoreApp.LocalizationProvider.GetText(LocFiles.P, LocKeys.CONTACTVIEWMODEL, "Website");

            if (_contactImage != null)
            {
                // Add blending with a transparent tint adds nothing to each pixel, so the
                // background keeps its own colors. For example, a red pixel plus the transparent
                // tint stays red.
                _contactImage.BackgroundTintMode = PorterDuff.Mode.Add;
                _contactImage.BackgroundTintList = ColorStateList.ValueOf(Color.Transparent);

                // ImageViewCompat also applies the image tint on older API levels, where ImageView
                // lacks these setters.
                ImageViewCompat.SetImageTintMode(_contactImage, PorterDuff.Mode.Add);
                ImageViewCompat.SetImageTintList(_contactImage, ColorStateList.ValueOf(Color.Transparent));
            }

            if (_webImage != null)
            {
                // The same neutral tint is applied to the website icon, for its background and its
                // image.
                _webImage.BackgroundTintMode = PorterDuff.Mode.Add;
                _webImage.BackgroundTintList = ColorStateList.ValueOf(Color.Transparent);

                ImageViewCompat.SetImageTintMode(_webImage, PorterDuff.Mode.Add);
                ImageViewCompat.SetImageTintList(_webImage, ColorStateList.ValueOf(Color.Transparent));
            }

            return _view;
        }
    }
}

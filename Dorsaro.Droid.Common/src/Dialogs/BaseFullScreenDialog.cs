/*
 * A dialog over the whole screen: a title bar with a close button and a loader, and below it the
 * subclass's layout, inflated with the binding context it was given (so the layout's bindings see
 * that context's view model) or plainly without one.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Dorsaro.Droid.Common.Services;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;

namespace Dorsaro.Droid.Common.Dialogs
{
    public class BaseFullScreenDialog : DialogFragment
    {
        private readonly int _layout;
        private readonly string _tag;
        private IMvxAndroidBindingContext _context;
        private TextView _title;
        private View _loader;
        private View _close;

        /// <summary>
        /// Without a binding context the layout is inflated plainly, unless SetContext is called
        /// before the dialog is created.
        /// </summary>
        public BaseFullScreenDialog(int layout, string tag)
        {
            _layout = layout;
            _tag = tag;
        }

        public BaseFullScreenDialog(int layout, string tag, IMvxAndroidBindingContext context) : this(layout, tag)
        {
            _context = context;
        }

        /// <summary>
        /// This constructor leaves _context null, so bindings in the layout get no context unless
        /// SetContext follows.
        /// </summary>
        public BaseFullScreenDialog(int layout, string tag, IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            _layout = layout;
            _tag = tag;
        }

        public View DialogView { get; private set; }

        /// <summary>
        /// Only takes effect if called before OnCreateDialog, which is the one place the context is
        /// read.
        /// </summary>
        public void SetContext(IMvxAndroidBindingContext context)
        {
            _context = context;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var inflater = LayoutInflater.From(Activity);
            // The frame is inflated with no parent because a Dialog, not a view group, becomes its
            // owner.
            DialogView = inflater.Inflate(Resource.Layout.view_full_screen_dialog, null);

            var content = DialogView.FindViewById<FrameLayout>(Resource.Id.dialog_content);
            // attachToRoot is false so the view is added once, by AddView below, while content
            // still supplies the layout parameters.
            var layoutView = _context != null
                ? _context.BindingInflate(_layout, content, false)
                : inflater.Inflate(_layout, content, false);
            // If the frame has no dialog_content, the subclass layout is inflated but never shown.
            content?.AddView(layoutView);

            _title = DialogView.FindViewById<TextView>(Resource.Id.dialog_title);
            _loader = DialogView.FindViewById(Resource.Id.dialog_loader);
            _close = DialogView.FindViewById(Resource.Id.dialog_close);
            // Subscribed each time the dialog is created, and removed in OnDestroyView, so a
            // recreated dialog has one handler.
            if (_close != null) _close.Click += CloseOnClick;

            var dialog = new Dialog(Activity);
            dialog.SetContentView(DialogView);
            return dialog;
        }

        /// <summary>
        /// Does nothing until OnCreateDialog has found the title view; null shows as empty text.
        /// </summary>
        public void SetTitle(string title)
        {
            if (_title != null) _title.Text = title ?? string.Empty;
        }

        /// <summary>
        /// Gone rather than Invisible, so a hidden loader takes up no space; does nothing before
        /// the dialog is created.
        /// </summary>
        public void LoaderVisibility(bool visible)
        {
            if (_loader != null) _loader.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
        }

        public void Show()
        {
            // Shows nothing, without an error, when the current activity is not a FragmentActivity
            // or is finishing.
            if (VApplicationServices.CurrentActivity is FragmentActivity activity && !activity.IsFinishing)
            {
                Show(activity.SupportFragmentManager, _tag);
            }
        }

        public override void OnDestroyView()
        {
            if (_close != null) _close.Click -= CloseOnClick;
            base.OnDestroyView();
        }

        private void CloseOnClick(object sender, EventArgs e)
        {
            Dismiss();
        }
    }
}

// Stand-in for AndroidX Fragment (AndroidX.Fragment.App): nothing here has Android.
// A dialog fragment shows the dialog OnCreateDialog makes (with the fragment's view, if it has
// one, as content) while it is started, and dismisses it when its view goes. When the dialog
// itself is dismissed (e.g. by one of its buttons), OnDismiss removes the fragment.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace AndroidX.Fragment.App
{
    public class DialogFragment : Fragment
    {
        private bool _dismissed;

        public DialogFragment()
        {
        }

        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public bool Cancelable { get; set; } = true;

        public Dialog Dialog { get; private set; }

        public DialogFragmentStyle Style { get; private set; }

        public int Theme { get; private set; }

        public void SetStyle(DialogFragmentStyle style, int theme)
        {
            Style = style;
            Theme = theme;
        }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            return new Dialog(Activity);
        }

        public void Show(FragmentManager manager, string tag)
        {
            _dismissed = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public void Dismiss()
        {
            if (_dismissed)
                return;

            _dismissed = true;
            FragmentManager?.BeginTransaction().Remove(this).CommitAllowingStateLoss();
        }

        public virtual void OnDismiss(IDialogInterface dialog)
        {
            Dismiss();
        }

        internal override void OnViewMade()
        {
            Dialog = OnCreateDialog(null);
            if (View != null)
                Dialog.SetContentView(View);
            Dialog.SetCancelable(Cancelable);
            Dialog.Dismissed += DialogOnDismissed;
        }

        internal override void PerformStart()
        {
            base.PerformStart();
            Dialog?.Show();
        }

        internal override void PerformStop()
        {
            Dialog?.Hide();
            base.PerformStop();
        }

        internal override void OnViewGone()
        {
            var dialog = Dialog;
            Dialog = null;
            if (dialog == null)
                return;

            dialog.Dismissed -= DialogOnDismissed;
            _dismissed = true;
            dialog.Dismiss();
            OnDismiss(dialog);
        }

        private void DialogOnDismissed(object sender, EventArgs e)
        {
            OnDismiss(Dialog);
        }
    }

    public enum DialogFragmentStyle
    {
        Normal = 0,
        NoTitle = 1,
        NoFrame = 2,
        NoInput = 3,
    }
}

// Stand-in for AndroidX Fragment (AndroidX.Fragment.App): nothing here has Android.
// A dialog fragment shows the dialog OnCreateDialog makes (with the fragment's view, if it has
// one, as content) while it is started, and dismisses it when its view goes.
using Android.App;
using Android.OS;

namespace AndroidX.Fragment.App
{
    public class DialogFragment : Fragment
    {
        public bool Cancelable { get; set; } = true;

        public Dialog Dialog { get; private set; }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            return new Dialog(Activity);
        }

        public void Show(FragmentManager manager, string tag)
        {
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public void Dismiss()
        {
            FragmentManager?.BeginTransaction().Remove(this).CommitAllowingStateLoss();
        }

        internal override void OnViewMade()
        {
            Dialog = OnCreateDialog(null);
            if (View != null)
                Dialog.SetContentView(View);
            Dialog.SetCancelable(Cancelable);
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
            Dialog?.Dismiss();
            Dialog = null;
        }
    }
}

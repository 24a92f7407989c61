// Stand-in for the Android platform (Android.Content): nothing here has Android.
namespace Android.Content
{
    public interface IDialogInterface : Android.Runtime.IJavaObject
    {
        void Cancel();

        void Dismiss();
    }
}

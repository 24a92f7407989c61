// Stand-in for the Android platform (Android.Text.Method): nothing here has Android.
// How a field shows its text: masked (password) or as it is. Only kept by the field; nothing is
// drawn here.
namespace Android.Text.Method
{
    public interface ITransformationMethod : Android.Runtime.IJavaObject
    {
    }

    public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
    {
        private PasswordTransformationMethod()
        {
        }

        public static PasswordTransformationMethod Instance { get; } = new PasswordTransformationMethod();
    }

    public class HideReturnsTransformationMethod : Java.Lang.Object, ITransformationMethod
    {
        private HideReturnsTransformationMethod()
        {
        }

        public static HideReturnsTransformationMethod Instance { get; } = new HideReturnsTransformationMethod();
    }
}

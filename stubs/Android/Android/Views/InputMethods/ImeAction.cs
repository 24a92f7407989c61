// Stand-in for the Android platform (Android.Views.InputMethods): nothing here has Android.
namespace Android.Views.InputMethods
{
    /// <summary>The action key of the keyboard for a field (EditorInfo.IME_ACTION_*).</summary>
    public enum ImeAction
    {
        ImeNull = 0,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
    }
}

/*
 * Holds process-wide UI state shared by the platform services. This includes the current activity,
 * which every service reads and which must be set by whatever tracks activities, and a lazily
 * created main-thread handler. The helpers show dialog fragments on that activity, hide the
 * keyboard, load drawables across API levels and build Java view names.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using AndroidX.Fragment.App;
using MvvmCross.Platforms.Android.Views;
using Dorsaro.Droid.Common.Interfaces;

namespace Dorsaro.Droid.Common.Services;

public static class VApplicationServices
{
    private static Activity? _currentActivity;
    private static Handler? _mainHandler;

    public static Activity? CurrentActivity
    {
        get => _currentActivity;
        set
        {
            _currentActivity = value;
        }
    }

    public static Handler? MainHandler
    {
        get
        {
            // The handler is created on first read from the main looper, and stays null if there
            // is no main looper.
            if (_mainHandler is null)
            {
                if (Looper.MainLooper != null)
                {
                    _mainHandler = new Handler(Looper.MainLooper);
                }
            }
            return _mainHandler;
        }
    }

    public static void DisplayDialog(DialogFragment dialogFragment)
    {
        // Dialogs are only shown on MvvmCross activities that also implement ICommonRootActivity.
        // With any other activity, or with none, the dialog is dropped silently.
        if (CurrentActivity is MvxActivity && CurrentActivity is ICommonRootActivity)
        {
            var fragmentTransaction = ((FragmentActivity)CurrentActivity).SupportFragmentManager;

            if (CurrentActivity.IsFinishing)
                return;

            var transaction = fragmentTransaction.BeginTransaction();
            transaction.Add(dialogFragment, null);
            // Allowing state loss avoids an exception when the activity has already saved its
            // state, at the cost of the dialog not being restored afterwards.
            transaction.CommitAllowingStateLoss();
        }

            
    }

    public static void HideKeyboard(View sender)
    {
        // A null view or context makes this a no-op.
        var imm = (InputMethodManager)sender?.Context?.GetSystemService(Context.InputMethodService);
        imm?.HideSoftInputFromWindow(sender?.WindowToken, 0);
    }

    public static Drawable? GetDrawable(int id, Context ctx, Resources rsx)
    {            
        // On Lollipop and later, theme attributes in the drawable are resolved through ctx.Theme;
        // the older overload ignores the theme.
        if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
        {
            return rsx.GetDrawable(id, ctx.Theme);                                  
        }
        else 
        {
            #pragma warning disable 618
            return rsx.GetDrawable(id);
            #pragma warning restore 618
        }
    }

    public static class JavaNameConverter
    {
        public static string ContertToJavaName(string viewName)
        {
            // For example, "LoginView" becomes "patientsdroid.views.LoginView".
            return $"patientsdroid.views.{viewName}";
        }

    }
}

/*
 * Builds and shows the account-locked alert for a login rejected for too many failed attempts. It
 * also reads a username and password from a JSON resource embedded in this assembly.
 * GetBlockingTime turns the FailedLoginResponse blocking time into localized hour, minute and
 * second phrases and joins them with spaces. It inserts the result into a localized popup message
 * and shows that in a native alert dialog on the main thread. Other error kinds produce no dialog.
 */
using System.Collections.Generic;
using CommonCore.Services.Interface;
using MvvmCross;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace CommonCore
{
    public static class CommonLoginErrorMesssages
    {
        /// <summary>
        /// Only TooManyFailedAttempts does anything. That value is returned only when
        /// FailedLoginResponse is non-null, so the nested reads below cannot hit a null response
        /// object. Example: blocking_time "3725000" is 1 h 2 min 5 s and gives "1 &lt;hour&gt; 2
        /// &lt;minutes&gt; 5 &lt;seconds&gt;", while "60000" gives only "1 &lt;minute&gt;".
        /// </summary>
        public static void GetBlockingTime(CommonLoginResponse loginResponse)
        {
            var essentialService = Mvx.IoCProvider.Resolve<IEssentialService>();
            var alertMessage = string.Empty;

            if (loginResponse.LoginResponseError == LoginResponseError.TooManyFailedAttempts)
            {
                var blockingTimeParts = new List<string>();

                // Exactly one hour uses the singular hour key, two or more take the final branch
                // with the plural key, and zero omits hours entirely. All three branches share the
                // same minute and second rules.
                if (loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Hours == 1)
                {
                    blockingTimeParts.Add(loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Hours + " " + CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "TooManyFiledAttemptsBlockingTimeHour"));

                    // Minutes above one use the plural key, exactly one uses the singular key, and
                    // zero adds nothing.
                    if (loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes > 0 && loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes > 1)
                    {
                        blockingTimeParts.Add(loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes + " " + CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "TooManyFiledAttemptsBlockingTimeMinutes"));
                    }
                    else if (loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes == 1)
                    {
                        blockingTimeParts.Add(loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes + " " + CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "TooManyFiledAttemptsBlockingTimeMinute"));
                    }
                    // Seconds use one key for every non-zero count and are left out at zero.
                    if (loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Seconds > 0)
                    {
                        blockingTimeParts.Add(loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Seconds + " " + CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "TooManyFiledAttemptsBlockingTimeSeconds"));
                    }
                }
                else if (loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Hours == 0)
                {
                    if (loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes > 0 && loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes > 1)
                    {
                        blockingTimeParts.Add(loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes + " " + CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "TooManyFiledAttemptsBlockingTimeMinutes"));
                    }
                    else if (loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes == 1)
                    {
                        blockingTimeParts.Add(loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes + " " + CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "TooManyFiledAttemptsBlockingTimeMinute"));
                    }
                    if (loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Seconds > 0)
                    {
                        blockingTimeParts.Add(loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Seconds + " " + CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "TooManyFiledAttemptsBlockingTimeSeconds"));
                    }
                }
                else
                {
                    blockingTimeParts.Add(loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Hours + " " + CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "TooManyFiledAttemptsBlockingTimeHours"));
                    if (loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes > 0 && loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes > 1)
                    {
                        blockingTimeParts.Add(loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes + " " + CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "TooManyFiledAttemptsBlockingTimeMinutes"));
                    }
                    else if (loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes == 1)
                    {
                        blockingTimeParts.Add(loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Minutes + " " + CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "TooManyFiledAttemptsBlockingTimeMinute"));
                    }
                    if (loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Seconds > 0)
                    {
                        blockingTimeParts.Add(loginResponse.FailedLoginResponse.BlockingTimeMiliseconds.Seconds + " " + CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "TooManyFiledAttemptsBlockingTimeSeconds"));
                    }
                }
                // If every component is zero, the joined text is empty and the popup still shows,
                // with an empty blocking time.
                alertMessage = string.Join(" ", blockingTimeParts);
                var titleMessage = CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "AccountLockedHeader");
                var bodyMessage = string.Format(CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "TooManyFiledAttemptsBlockingTimePopUpMessage"), alertMessage);

                // The dialog is raised on the UI thread, so both texts are built beforehand and
                // captured by the closure.
                essentialService.InvokeOnMainTread(() =>
                {
                    var nativeAlertDialog = Mvx.IoCProvider.Resolve<INativeAlertDialogService>();

                    nativeAlertDialog.ShowAlertDialog(titleMessage, bodyMessage, "OK", null, Common.Fonts.FruNBook);
                });
            }
        }
    }

    /// <summary>
    /// Each read of Username or Password re-opens and re-parses the embedded resource. A key
    /// missing from the JSON throws KeyNotFoundException.
    /// </summary>
    public class CommonSecretsHelpers
    {
        public CommonSecretsHelpers()
        {
        }

        public static string Username
        {
            get { return GetValue()["Username"]; }
        }

        public static string Password
        {
            get { return GetValue()["Password"]; }
        }

        public static Dictionary<string, string> GetValue()
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The resource name is this class's namespace plus ".CommonSecrets.json", giving
            // "CommonCore.CommonSecrets.json". If no resource has that name,
            // GetManifestResourceStream returns null and the StreamReader constructor throws.
            var resourceName = typeof(CommonSecretsHelpers).Namespace + ".CommonSecrets.json";

            using (var stream = new System.IO.StreamReader(assembly.GetManifestResourceStream($"{resourceName}")))
            {
                var value = JsonConvert.DeserializeObject<Dictionary<string, string>>(stream.ReadToEnd());

                return value;
            }
        }
    }
}

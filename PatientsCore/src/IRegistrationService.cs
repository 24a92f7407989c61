/*
 * Contract for registering a patient, with or without a device-validation nonce, each returning
 * the alert to show; and for clearing the session cookies first.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PatientsCore
{
    public interface IRegistrationService
    {
        Task<Action> RegisterWithNonce(Func<string, Task<string>> nonceFunction, string email, string password, string mobileNumber, ICommand loginCommand, ICommand goback);

        Task<Action> RegisterAsync(string email, string password, string mobileNumber, string deviceToken, ICommand loginCommand, ICommand goback, string nonce = null);

        void ClearCookies();
    }
}

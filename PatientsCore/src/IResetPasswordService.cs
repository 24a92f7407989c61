/*
 * Contract for resetting a forgotten password: the device-validation nonce and the reset, which
 * returns the alert to show.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PatientsCore
{
    public interface IResetPasswordService
    {
        Task<NonceResponse> GetNonce();

        Task<Action> DoResetAsync(string email, string devicetoken, ICommand goback, Action onSuccessNavigation);
    }
}

/*
 * Contract for the signed-in state: logging out, forcing an app-state refresh, starting the
 * inactivity timer and showing the biometric prompt.
 */
using System.Threading.Tasks;

namespace CommonCore.Services.Interface
{
    public interface ICommonAuthenticationService
    {
        bool IsCurrentUserAuthenticated { get; }

        bool ShouldSkipLoginIfAuthenticated { get; }

        void Logout();

        void ForceUpdateAppState();

        void StartInactivityTimer();

        Task DisplayFingerprintAuthenticationPopupAsync();
    }
}

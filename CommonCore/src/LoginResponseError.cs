/*
 * Login failure reasons with explicit values 0 to 5.
 */
namespace CommonCore
{
    public enum LoginResponseError
    {
        AccountInactive = 0,
        InvalidCredentials = 1,
        TooManyFailedAttempts = 2,
        GenericError = 3,
        AccountLocked = 4,
        AccountExpired = 5,
    }
}

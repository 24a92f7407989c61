/*
 * Kinds of REST request, numbered from 0 in order; RestConstants maps only Authentication, the
 * first, to a path.
 */
namespace CommonCore.Rest
{
    public enum CommonRestRequestType
    {
        Authentication,
        Authenticated,
        Registration,
        UnlockPermisions,
        PasswordReset,
        Generic,
        NonceRegistration,
        NoncePasswordReset,
        ShortCodeRegistration,
        SelfService,
        DamDoctors,
        DamSpecialities,
        AccessPermissionDetails,
        VerifyPhoneNumber,
        PatientDetails,
        News,
        PatientAccountDelete,
        MinimumAgeAccessPermission
    }
}

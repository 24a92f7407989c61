/*
 * Contract for the backend base addresses the apps read; all are read-only, and
 * CovidCertificateUri alone is a string, not a Uri.
 */
using System;

namespace CommonCore
{
    public interface ICommonGlobalSettings
    {
        Uri AuthBaseUri { get; }
        Uri RestBaseUri { get; }
        Uri NotificationBaseUri { get; }
        Uri PostprescriptionBaseUri { get; }
        Uri Domain { get; }
        Uri RegistrationUri { get; }
        Uri PasswordResetUri { get; }
        Uri UserManagementUri { get; }
        Uri PatientDetailsUri { get; }
        Uri SelfServiceUri { get; }
        Uri NewsUri { get; }
        string CovidCertificateUri { get; }
    }
}

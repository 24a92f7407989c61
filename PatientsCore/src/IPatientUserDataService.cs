/*
 * Contract for the patient's account data: the common account data plus the patient's login
 * method, the e-mail kept after registration, whether a patient registered on this device, and
 * the language choice.
 */
using CommonCore.Common;
using CommonCore.Services.Interface;

namespace PatientsCore
{
    public interface IPatientUserDataService : ICommonUserDataService
    {
        LoginMethod PatientLoginMethod { get; set; }

        string PatientRegisteredEmail { get; set; }

        bool IsAnyPatientRegistered { get; }

        void UpdateLanguage(CommonLanguages language);
    }
}
